/*
 * Declares empty bases for a collection of custom-select parameter models and a collection of
 * their value nodes. Both get all their members from NodeBase or MVCModelValueNodeCollectionBase.
 */
using System;

using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.Models;

namespace AlraBex.Mvc.ModelTests.Models.Generated
{
	[Serializable]
    public abstract class SimpleGen2EntityIndexCustomSelectQueryParametersModelCollectionGenerated : NodeBase<SimpleGen2EntityIndexCustomSelectQueryParametersModel>
    {
    }


	[Serializable]
    public abstract class SimpleGen2EntityIndexCustomSelectQueryParametersModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<SimpleGen2EntityIndexCustomSelectQueryParametersModelValueNode, SimpleGen2EntityIndexCustomSelectQueryParametersModel>
    {
    }
}
