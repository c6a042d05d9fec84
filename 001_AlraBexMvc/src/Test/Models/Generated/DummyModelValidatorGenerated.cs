		/*
		 * Generated validator base for DummyModel whose OnValidate accepts every node: it returns
		 * true without reading any field. The concrete DummyModelValidator adds nothing, so this
		 * is the behaviour the model's constructor installs, and validation of a DummyModel always
		 * passes.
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
    /// DummyModelValidatorGenerated validator generated with T4 template
	/// Original Domain Entity Name: DummyModel
    /// </summary>
    [Serializable]
    public abstract class DummyModelValidatorGenerated 
		: NodeValidator<AlraBex.Mvc.Test.Models.DummyModel>
    {		 
        protected override bool OnValidate(AlraBex.Mvc.Test.Models.DummyModel node)
        {
            var validationResult = true;
            
            return validationResult;
        }
    }	
}
