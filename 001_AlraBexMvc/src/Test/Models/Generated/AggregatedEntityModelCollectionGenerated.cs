/*
 * Generated base making the AggregatedEntityModel collection a NodeBase of that model; it declares
 * no members.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.Models;

namespace AlraBex.Mvc.Test.Models.Generated
{
	[Serializable]
	public abstract class AggregatedEntityModelCollectionGenerated : NodeBase<AggregatedEntityModel>
	{
	}
}
