/*
 * Concrete, instantiable collection node for test models, with a public parameterless constructor
 * that only calls the generated base.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using AlraBex.Mvc.ModelTests.Models.Generated;

namespace AlraBex.Mvc.ModelTests.Models
{
    [Serializable]
    public class SimpleGen2EntityTestsModelCollection : SimpleGen2EntityTestsModelCollectionGenerated
    {
        #region Constructors

        public SimpleGen2EntityTestsModelCollection()
            : base()
        { }

        #endregion
    }
}
