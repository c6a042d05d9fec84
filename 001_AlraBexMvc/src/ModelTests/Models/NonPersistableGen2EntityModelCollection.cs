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
	public partial class NonPersistableGen2EntityModelCollection : NonPersistableGen2EntityModelCollectionGenerated
	{
		/// <summary>
		/// Creates an empty collection of these models; behaviour comes from the generated base.
		/// </summary>
		public NonPersistableGen2EntityModelCollection() : base()
		{
		}
	}
}
