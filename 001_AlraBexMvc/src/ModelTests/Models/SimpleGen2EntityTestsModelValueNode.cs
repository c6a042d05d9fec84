/*
 * Concrete value node for a test model, with public constructors that either create it empty or
 * hand a given model straight to the generated base.
 */
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using AlraBex.Mvc.ModelTests.Models.Generated;

namespace AlraBex.Mvc.ModelTests.Models
{
    [System.Serializable]
    public class SimpleGen2EntityTestsModelValueNode : SimpleGen2EntityTestsModelValueNodeGenerated
    {
        #region Constructors

        public SimpleGen2EntityTestsModelValueNode() : base()
        { }

        public SimpleGen2EntityTestsModelValueNode(SimpleGen2EntityTestsModel value)
            : base(value)
        { }

        #endregion
    }
}
