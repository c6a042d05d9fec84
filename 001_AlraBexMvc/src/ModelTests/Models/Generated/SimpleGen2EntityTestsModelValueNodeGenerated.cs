/*
 * Abstract value node that wraps a SimpleGen2EntityTestsModel. One constructor leaves the value to
 * the base default, and the other hands the given model to the base constructor.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcLib.Models;

namespace AlraBex.Mvc.ModelTests.Models.Generated
{
    [Serializable]
    public abstract class SimpleGen2EntityTestsModelValueNodeGenerated
        : MVCModelValueNodeBase<SimpleGen2EntityTestsModel>
    {
        #region Constructors

        public SimpleGen2EntityTestsModelValueNodeGenerated()
            : base()
        { }

        public SimpleGen2EntityTestsModelValueNodeGenerated(SimpleGen2EntityTestsModel value)
            :
            base(value)
        { }

        #endregion
    }
}
