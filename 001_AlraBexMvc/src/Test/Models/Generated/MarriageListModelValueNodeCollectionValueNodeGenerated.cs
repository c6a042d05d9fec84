using System;
using AlraBex.Services.Contracts.Test;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.ReferenceData.Mvc.ReferenceData.Models.ReferenceData.Costab;

namespace AlraBex.Mvc.Test.Models.Generated
{
	/// <summary>
	/// Generated collection of MarriageListModel value nodes, built on the entity collection base.
	/// </summary>
	[Serializable]
	public abstract class MarriageListModelValueNodeCollectionValueNodeGenerated : MVCEntityModelValueNodeCollectionBase<MarriageListModelValueNode, MarriageListModel>
	{
	}
}
