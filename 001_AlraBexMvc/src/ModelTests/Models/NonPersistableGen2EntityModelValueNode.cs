using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Models;
using AlraBex.Mvc.ModelTests.Models.Generated;
using AlraBex.Mvc.ModelTests.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace AlraBex.Mvc.ModelTests.Models
{
	/// <summary>
	/// You do not need to modify the pregenerated code, since that will be overwritten. Instead simply use the opportunity to write extension methods on your model or Nodevalidator.
	/// </summary>
	[Serializable]
	public partial class NonPersistableGen2EntityModelValueNode : NonPersistableGen2EntityModelValueNodeGenerated
	{
		/// <summary>
		/// Creates a node with no model attached yet.
		/// </summary>
		public NonPersistableGen2EntityModelValueNode() : base()
		{
		}

		/// <summary>
		/// Creates a node holding the given model, passed unchanged to the base.
		/// </summary>
		public NonPersistableGen2EntityModelValueNode(NonPersistableGen2EntityModel value) : base(value)
		{
		}
	}
}
