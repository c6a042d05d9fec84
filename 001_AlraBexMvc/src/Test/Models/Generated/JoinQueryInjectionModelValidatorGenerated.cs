using System;
using AlraBex.Services.Contracts.Test;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.ReferenceData.Mvc.ReferenceData.Models.ReferenceData.Costab;

namespace AlraBex.Mvc.Test.Models.Generated
{
	[Serializable]
	public abstract class JoinQueryInjectionModelValidatorGenerated : NodeValidator<JoinQueryInjectionModel>
	{

		/// <summary>
		/// This generated check has no rules. It always returns true for every model.
		/// </summary>
		protected override bool OnValidate(JoinQueryInjectionModel node)
		{
			bool invalidated = true;
			return invalidated;
		}
	}
}
