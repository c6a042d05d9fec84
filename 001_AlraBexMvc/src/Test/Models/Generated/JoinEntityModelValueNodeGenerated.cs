/*
 * An abstract value node that holds a JoinEntityModel. The parameterless constructor leaves it
 * empty, and the other constructor passes the given model to MVCEntityModelValueNodeBase without
 * checking it.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace AlraBex.Mvc.Test.Models.Generated
{
	[Serializable]
	public abstract class JoinEntityModelValueNodeGenerated : MVCEntityModelValueNodeBase<JoinEntityModel>
	{
		public JoinEntityModelValueNodeGenerated()
		{
		}
		public JoinEntityModelValueNodeGenerated(JoinEntityModel value) : base(value)
		{

		}
	}
}
