using System;
using Vortal.CommonLibrary.MvcLib.TreeModel;
using Vortal.CommonLibrary.Collections;
using Vortal.CommonLibrary.Common;
using Vortal.CommonLibrary.Common.Generated;
using Vortal.CommonLibrary.MvcLib.Models;

namespace AlraBex.Mvc.Test.Models.Generated
{
	/// <summary>
	/// Collection of AggregatedEntityModel nodes.
	/// </summary>
	[Serializable]
	public abstract class AggregatedEntityModelCollectionGenerated : NodeBase<AggregatedEntityModel>
	{
	}
}
