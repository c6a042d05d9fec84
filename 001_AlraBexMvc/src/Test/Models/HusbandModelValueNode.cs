using System;
using AlraBex.Mvc.Test.Models.Generated;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

namespace AlraBex.Mvc.Test.Models
{
		/// <summary>
		/// Tree node that holds one HusbandModel value.
		/// </summary>
		[Serializable]
    public class HusbandModelValueNode : HusbandModelValueNodeGenerated
    {
        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="HusbandModelValueNode"/> class.
        /// </summary>
        public HusbandModelValueNode()
		    {
            
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="HusbandModelValueNode"/> class 
        /// with the specified value.
        /// </summary>
        /// <param name="value">The value.</param>
        public HusbandModelValueNode(HusbandModel value) : base(value)
		    {
        }
        #endregion
    }
}
