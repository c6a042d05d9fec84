using System;
using AlraBex.Mvc.Test.Models;
using Fenlalio.CommonLibrary.MvcLib.Models;

namespace AlraBex.Mvc.Test.Models.Generated
{
    /// <summary>
    /// Generated base for a node wrapping a single HusbandModel; the value may be given when it is
    /// built.
    /// </summary>
    [Serializable]
    public abstract class HusbandModelValueNodeGenerated : MVCEntityModelValueNodeBase<HusbandModel>
    {
        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="HusbandModelValueNode"/> class.
        /// </summary>
        public HusbandModelValueNodeGenerated() : base()
		    {

        }

        /// <summary>
        /// Initializes a new instance of the <see cref="HusbandModelValueNode"/> class 
        /// with the specified value.
        /// </summary>
        /// <param name="value">The value.</param>
        public HusbandModelValueNodeGenerated(HusbandModel value) : base(value)
		    {
        }
        #endregion
    }
}
