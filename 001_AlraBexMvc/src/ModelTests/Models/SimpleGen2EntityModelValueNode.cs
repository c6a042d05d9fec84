/*
 * Concrete value node holding one SimpleGen2EntityModel; both constructors forward unchanged, and
 * the model-taking one is what Clone uses to wrap collection children.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Models;
using AlraBex.Mvc.ModelTests.Models.Generated;
using AlraBex.Mvc.ModelTests.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace AlraBex.Mvc.ModelTests.Models
{
	[Serializable]
	public partial class SimpleGen2EntityModelValueNode : SimpleGen2EntityModelValueNodeGenerated
	{
		public SimpleGen2EntityModelValueNode() : base()
		{
		}

		public SimpleGen2EntityModelValueNode(SimpleGen2EntityModel value) : base(value)
		{
		}
	}
}
