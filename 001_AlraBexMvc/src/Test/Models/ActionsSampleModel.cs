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
