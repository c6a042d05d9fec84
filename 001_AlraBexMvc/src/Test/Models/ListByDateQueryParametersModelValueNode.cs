using System;
using AlraBex.Services.Contracts.Test;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.ReferenceData.Mvc.ReferenceData.Models.ReferenceData.Costab;

namespace AlraBex.Mvc.Test.Models
{
	/// <summary>
	/// Value node over a single ListByDateQueryParametersModel. It adds nothing beyond its
	/// constructors.
	/// </summary>
	[Serializable]
	public class ListByDateQueryParametersModelValueNode : AlraBex.Mvc.Test.Models.Generated.ListByDateQueryParametersModelValueNodeGenerated
	{
		public ListByDateQueryParametersModelValueNode()
		{
		}
		public ListByDateQueryParametersModelValueNode(ListByDateQueryParametersModel value) : base(value)
		{

		}
	}
}
