using System;
using AlraBex.Services.Contracts.Test;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.ReferenceData.Mvc.ReferenceData.Models.ReferenceData.Costab;

namespace AlraBex.Mvc.Test.Models
{
	/// <summary>
	/// Collection node of MarriageListModel items, with no added behaviour.
	/// </summary>
	[Serializable]
	public class MarriageListModelCollection : AlraBex.Mvc.Test.Models.Generated.MarriageListModelCollectionGenerated
	{
	}
}
