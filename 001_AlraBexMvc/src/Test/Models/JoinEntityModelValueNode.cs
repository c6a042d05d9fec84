/*
 * A concrete value node for JoinEntityModel. Both constructors are declared again because C#
 * constructors are not inherited, and the value constructor forwards its argument unchanged.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace AlraBex.Mvc.Test.Models
{
	[Serializable]
	public class JoinEntityModelValueNode : AlraBex.Mvc.Test.Models.Generated.JoinEntityModelValueNodeGenerated
	{
		public JoinEntityModelValueNode()
		{
		}
		public JoinEntityModelValueNode(JoinEntityModel value) : base(value)
		{

		}
	}
}
