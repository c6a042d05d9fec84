/*
 * An abstract value node that holds a JoinQueryInjectionModel. It can be built empty, or built
 * over a model that is passed unchanged to MVCEntityModelValueNodeBase, which handles storage and
 * any null handling.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace AlraBex.Mvc.Test.Models.Generated
{
	[Serializable]
	public abstract class JoinQueryInjectionModelValueNodeGenerated : MVCEntityModelValueNodeBase<JoinQueryInjectionModel>
	{
		public JoinQueryInjectionModelValueNodeGenerated()
		{
		}
		public JoinQueryInjectionModelValueNodeGenerated(JoinQueryInjectionModel value) : base(value)
		{

		}
	}
}
