using System;
using AlraBex.Mvc.Test.Models.Generated;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

namespace AlraBex.Mvc.Test.Models
{
		/// <summary>
		/// Concrete tree node whose children are HusbandModel instances.
		/// </summary>
		[Serializable]
    public class HusbandModelCollection : HusbandModelCollectionGenerated
    {
        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="HusbandModelCollection"/> class.
        /// </summary>
        public HusbandModelCollection()
		    {
        }
        #endregion
    }
}
