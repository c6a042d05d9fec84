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
    /// DummyModelCollectionGenerated collection generated with T4 template
	/// Original Domain Entity Name: DummyModel
    /// </summary>
    [Serializable]
    public abstract class DummyModelCollectionGenerated 
        : NodeBase<AlraBex.Mvc.Test.Models.DummyModel>
    {
    }	
}
