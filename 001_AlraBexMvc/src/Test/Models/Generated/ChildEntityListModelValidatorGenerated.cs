/*
 * Abstract generated validator for ChildEntityListModel; its OnValidate has no checks and returns
 * true for every node.
 */
namespace AlraBex.Mvc.Test.Models.Generated
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
	using AlraBex.Mvc.Test.Models;
	
    [Serializable]
    public abstract class ChildEntityListModelValidatorGenerated : NodeValidator<ChildEntityListModel>
    {
        /// <summary>
        /// The flag starts true and nothing changes it, so any node passes.
        /// </summary>
        protected override bool OnValidate(ChildEntityListModel node)
        {
            bool valid = true;
            
            return valid;
        }

    }

}
