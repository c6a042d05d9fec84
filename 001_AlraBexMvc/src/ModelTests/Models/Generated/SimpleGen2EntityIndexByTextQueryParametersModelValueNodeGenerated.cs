/*
 * Lets a by-text parameters model sit in the tree as a value node. The two constructors forward
 * either nothing or the given model to MVCModelValueNodeBase.
 */
using System;

using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.Models;

namespace AlraBex.Mvc.ModelTests.Models.Generated
{
	[Serializable]
    public abstract class SimpleGen2EntityIndexByTextQueryParametersModelValueNodeGenerated : MVCModelValueNodeBase<SimpleGen2EntityIndexByTextQueryParametersModel>
    {
          public SimpleGen2EntityIndexByTextQueryParametersModelValueNodeGenerated() : base() { }
          public SimpleGen2EntityIndexByTextQueryParametersModelValueNodeGenerated(SimpleGen2EntityIndexByTextQueryParametersModel value) : base(value) { }
              
    }
}
