using System;
using Vortal.CommonLibrary.MvcLib.TreeModel;
using Vortal.CommonLibrary.Collections;
using Vortal.CommonLibrary.Common;
using Vortal.CommonLibrary.Common.Generated;
using Vortal.CommonLibrary.MvcLib.Models;
using Vortal.CommonLibrary.MvcLib;

namespace AlraBex.Mvc.Test.Models
{
	/// <summary>
	/// AggregatedEntityModel validator class implementation.
	/// </summary>
	[Serializable]
	public class AggregatedEntityModelValidator : AlraBex.Mvc.Test.Models.Generated.AggregatedEntityModelValidatorGenerated
	{
	}
}
