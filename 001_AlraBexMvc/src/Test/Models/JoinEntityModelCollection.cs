using System;
using AlraBex.Services.Contracts.Test;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.ReferenceData.Mvc.ReferenceData.Models.ReferenceData.Costab;

namespace AlraBex.Mvc.Test.Models
{
	/// <summary>
	/// Collection node of JoinEntityModel items. All of its behaviour comes from the generated
	/// base.
	/// </summary>
	[Serializable]
	public class JoinEntityModelCollection : AlraBex.Mvc.Test.Models.Generated.JoinEntityModelCollectionGenerated
	{
	}
}
