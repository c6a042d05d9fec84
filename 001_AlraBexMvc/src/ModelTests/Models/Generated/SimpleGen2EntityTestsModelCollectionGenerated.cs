/*
 * Abstract base for a tree node holding SimpleGen2EntityTestsModel items; it adds only a protected
 * parameterless constructor over NodeBase.
 */
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using System;

namespace AlraBex.Mvc.ModelTests.Models.Generated
{
    [Serializable]
    public abstract class SimpleGen2EntityTestsModelCollectionGenerated : NodeBase<SimpleGen2EntityTestsModel>
    {
        #region Constructors

        protected SimpleGen2EntityTestsModelCollectionGenerated()
            : base()
        { }

        #endregion
    }
}
