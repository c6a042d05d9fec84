		/*
		 * Generated validator base for DummyRecursiveObjectModel whose OnValidate accepts every
		 * node: it returns true without inspecting any field. The concrete
		 * DummyRecursiveObjectModelValidator adds nothing, so this is what the model's constructor
		 * installs, and every node at any depth of the tree passes.
		 */
		using System;
		using System.Web;
		using System.Web.Mvc;

		using Fenlalio.CommonLibrary.MvcLib.Models;
		using Fenlalio.CommonLibrary.MvcLib.TreeModel;
		using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
		using AlraBex.Mvc.Test.Models;
		using Fenlalio.Translator.Services.Contracts;

namespace AlraBex.Mvc.Test.Models.Generated
{
    /// <summary>
    /// DummyRecursiveObjectModelValidatorGenerated validator generated with T4 template
	/// Original Domain Entity Name: DummyRecursiveObjectModel
    /// </summary>
    [Serializable]
    public abstract class DummyRecursiveObjectModelValidatorGenerated 
		: NodeValidator<AlraBex.Mvc.Test.Models.DummyRecursiveObjectModel>
    {		 
        protected override bool OnValidate(AlraBex.Mvc.Test.Models.DummyRecursiveObjectModel node)
        {
            var validationResult = true;
            
            return validationResult;
        }
    }	
}
