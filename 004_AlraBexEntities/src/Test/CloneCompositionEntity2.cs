namespace AlraBex.Entities.Test
{
    using System;
    using Fenlalio.CommonLibrary.Entities;

    /// <summary>
    /// This type represents the database entity  with the corresponding name.
    /// It contains the entity specific business methods which you need to provide yourself.
    /// </summary>
    [Serializable()]
    public class CloneCompositionEntity2 : CloneCompositionEntity2Generated
    {
    }
}
