using System;
using Vortal.CommonLibrary.Serialization;
using System.ServiceModel;
using Vortal.CommonLibrary.Entities;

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
