/*
 * Wraps a by-text inner-join parameters model as a value node by passing either nothing or the
 * given model to MVCModelValueNodeBase.
 */
using System;

using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.Models;

namespace AlraBex.Mvc.ModelTests.Models.Generated
{
	[Serializable]
    public abstract class SimpleGen2EntityIndexByTextInnerJoinQueryQueryParametersModelValueNodeGenerated : MVCModelValueNodeBase<SimpleGen2EntityIndexByTextInnerJoinQueryQueryParametersModel>
    {
          public SimpleGen2EntityIndexByTextInnerJoinQueryQueryParametersModelValueNodeGenerated() : base() { }
          /// <summary>
          /// Passes the model to the base unchanged, with no null check added here.
          /// </summary>
          public SimpleGen2EntityIndexByTextInnerJoinQueryQueryParametersModelValueNodeGenerated(SimpleGen2EntityIndexByTextInnerJoinQueryQueryParametersModel value) : base(value) { }
              
    }
}
