/*
 * A concrete value node for JoinQueryInjectionModel. It declares both base constructors again,
 * because constructors are not inherited, and the value constructor passes the model straight
 * through.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace AlraBex.Mvc.Test.Models
{
	[Serializable]
	public class JoinQueryInjectionModelValueNode : AlraBex.Mvc.Test.Models.Generated.JoinQueryInjectionModelValueNodeGenerated
	{
		public JoinQueryInjectionModelValueNode()
		{
		}
		public JoinQueryInjectionModelValueNode(JoinQueryInjectionModel value) : base(value)
		{

		}
	}
}
