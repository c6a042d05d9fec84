using System;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Models;

namespace AlraBex.Mvc.Test.Models
{
    /// <summary>
    /// Contains model value for <see cref="ICloneEntityModel"/> instances.
    /// </summary>
    [Serializable]
    public class ICloneEntityModelValueNode : MVCModelValueNodeBase<ICloneEntityModel>
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="ICloneEntityModelValueNode"/> class.
        /// </summary>
        /// <param name="value">The value.</param>
        public ICloneEntityModelValueNode(ICloneEntityModel value)
            : base(value)
        {
        }
    }
}
