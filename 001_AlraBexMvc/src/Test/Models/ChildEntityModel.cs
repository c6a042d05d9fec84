/*
 * Serializable concrete child-entity model that adds nothing to its generated base, so its value
 * nodes, dirty tracking, cloning and validator all come from ChildEntityModelGenerated.
 */
namespace AlraBex.Mvc.Test.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
	using AlraBex.Mvc.Test.Models.Generated;
	
    [Serializable]
    public class ChildEntityModel : ChildEntityModelGenerated
    {
        /// <summary>
        /// Default Constructor
        /// </summary>
        public ChildEntityModel()
        {
        }
    }

}
