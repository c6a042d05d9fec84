using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib;

namespace AlraBex.Mvc.Test.Models
{
	/// <summary>
	/// ActionsSampleModel class implementation.
	/// </summary>
	[Serializable]
	public class ActionsSampleModel : AlraBex.Mvc.Test.Models.Generated.ActionsSampleModelGenerated
	{
		/// <summary>
		/// Constructs ActionsSampleModel class standard implementation.
		/// </summary>
		public ActionsSampleModel(ActionsSampleInitActionEnum? initAction, ActionsSamplePerspectiveEnum? initPerspective)
			: base(initAction, initPerspective)
		{
		}
	}
}
