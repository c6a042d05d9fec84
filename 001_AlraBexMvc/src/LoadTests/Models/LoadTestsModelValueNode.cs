/*
 * Concrete serializable value node for LoadTestsModel that forwards both constructors to the
 * generated base without adding behaviour.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using AlraBex.Mvc.LoadTests.Models.Generated;

namespace AlraBex.Mvc.LoadTests.Models
{
    [Serializable]
    public class LoadTestsModelValueNode : LoadTestsModelValueNodeGenerated
    {
        public LoadTestsModelValueNode() : base()
        { }
        public LoadTestsModelValueNode(LoadTestsModel value)
            : base(value) { }
    }
}
