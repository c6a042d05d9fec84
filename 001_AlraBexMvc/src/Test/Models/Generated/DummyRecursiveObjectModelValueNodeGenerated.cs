		/*
		 * Generated base for the value node that wraps a single DummyRecursiveObjectModel,
		 * deriving from MVCEntityModelValueNodeBase. Its two constructors pass straight to the
		 * base, one empty and one taking the model. Both Clone methods reach the value-taking
		 * constructor through the concrete subclass when they wrap cloned children.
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
    /// DummyRecursiveObjectModelValueNodeGenerated valuenode generated with T4 template
	/// Original Domain Entity Name: DummyRecursiveObjectModel
    /// </summary>
    [Serializable]
    public abstract class DummyRecursiveObjectModelValueNodeGenerated 
        : MVCEntityModelValueNodeBase<AlraBex.Mvc.Test.Models.DummyRecursiveObjectModel>
    {
        #region Construction

        public DummyRecursiveObjectModelValueNodeGenerated()
            : base()
        {
        }

        public DummyRecursiveObjectModelValueNodeGenerated(AlraBex.Mvc.Test.Models.DummyRecursiveObjectModel value)
            : base(value)
        {
        }

        #endregion //Construction
    }	
}
