using System;
using Fenlalio.CommonLibrary.Serialization;
using System.ServiceModel;
using Fenlalio.CommonLibrary.Entities;

namespace AlraBex.Entities.Test
{
    /// <summary>
    /// Class for storing data from/for the CompositionEntity2 entity.
    /// </summary>
    [Serializable]
    public class CompositionEntity2 : CompositionEntity2Generated
    {
    }
}
