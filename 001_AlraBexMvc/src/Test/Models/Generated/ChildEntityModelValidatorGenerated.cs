/*
 * Abstract generated validator for ChildEntityModel; its OnValidate contains no checks and reports
 * every node as valid.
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
    public abstract class ChildEntityModelValidatorGenerated : NodeValidator<ChildEntityModel>
    {
        /// <summary>
        /// The result starts as true and is never changed, so any node passes validation.
        /// </summary>
        protected override bool OnValidate(ChildEntityModel node)
        {
            bool valid = true;
            
            return valid;
        }

    }

}
