using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib;

namespace AlraBex.Mvc.Test.Models
{
	/// <summary>
	/// ActionsSampleModel validator class implementation.
	/// </summary>
	[Serializable]
	public class ActionsSampleModelValidator : AlraBex.Mvc.Test.Models.Generated.ActionsSampleModelValidatorGenerated
	{
	}
}
