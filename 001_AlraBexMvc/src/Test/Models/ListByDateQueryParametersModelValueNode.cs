/*
 * A concrete value node for ListByDateQueryParametersModel. Both constructors are declared again
 * because C# does not inherit constructors, and the value constructor forwards its model to the
 * generated base unchanged.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace AlraBex.Mvc.Test.Models
{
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
