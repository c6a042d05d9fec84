/*
 * Abstract serializable value node typed over LoadTestsModel that passes both constructors
 * straight to the library base. One constructor takes no arguments, and the other hands the given
 * model to the base.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using AlraBex.Mvc.LoadTests.Models;

namespace AlraBex.Mvc.LoadTests.Models.Generated
{
    [global::System.SerializableAttribute()]
    public abstract class LoadTestsModelValueNodeGenerated : Fenlalio.CommonLibrary.MvcLib.Models.MVCModelValueNodeBase<global::AlraBex.Mvc.LoadTests.Models.LoadTestsModel>
    {
        public LoadTestsModelValueNodeGenerated() : base()
        { }
        public LoadTestsModelValueNodeGenerated(global::AlraBex.Mvc.LoadTests.Models.LoadTestsModel value)
            : base(value) { }
    }
}
