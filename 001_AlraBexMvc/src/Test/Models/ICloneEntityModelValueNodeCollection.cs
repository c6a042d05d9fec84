using System;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Models;

namespace AlraBex.Mvc.Test.Models
{
    /// <summary>
    /// Contains common functionality for collections of <see cref="ICloneEntityModel"/> instances.
    /// </summary>
    [Serializable]
    public class ICloneEntityModelValueNodeCollection : MVCModelValueNodeCollectionBase<ICloneEntityModelValueNode, ICloneEntityModel>
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="ICloneEntityModelValueNodeCollection"/> class.
        /// </summary>
        public ICloneEntityModelValueNodeCollection() : base()
        {
        }
    }
}
