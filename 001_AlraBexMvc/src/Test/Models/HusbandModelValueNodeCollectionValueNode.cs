using System;
using AlraBex.Mvc.Test.Models.Generated;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

namespace AlraBex.Mvc.Test.Models
{
		/// <summary>
		/// Concrete collection node holding HusbandModelValueNode items, one per husband.
		/// </summary>
		[Serializable]
    public class HusbandModelValueNodeCollectionValueNode : HusbandModelValueNodeCollectionValueNodeGenerated
    {
        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="HusbandModelValueNodeCollectionValueNode"/> class.
        /// </summary>
        public HusbandModelValueNodeCollectionValueNode()
		    {
        }

        #endregion
    }
}
