		/*
		 * Generated base for the value node that wraps a single DummyModel, deriving from
		 * MVCEntityModelValueNodeBase. It defines only two constructors, both passing straight to
		 * the base: one creates the node with no value and one takes the model to wrap.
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
    /// DummyModelValueNodeGenerated valuenode generated with T4 template
	/// Original Domain Entity Name: DummyModel
    /// </summary>
    [Serializable]
    public abstract class DummyModelValueNodeGenerated 
        : MVCEntityModelValueNodeBase<AlraBex.Mvc.Test.Models.DummyModel>
    {
        #region Construction

        public DummyModelValueNodeGenerated()
            : base()
        {
        }

        public DummyModelValueNodeGenerated(AlraBex.Mvc.Test.Models.DummyModel value)
            : base(value)
        {
        }

        #endregion //Construction
    }	
}
