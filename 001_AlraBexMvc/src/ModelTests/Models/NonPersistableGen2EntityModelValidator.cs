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
	public partial class NonPersistableGen2EntityModelValidator : NonPersistableGen2EntityModelValidatorGenerated
	{
		/// <summary>
		/// The generated base accepts every model; custom rules go in this partial class.
		/// </summary>
		public NonPersistableGen2EntityModelValidator() : base()
		{
		}
	}
}
