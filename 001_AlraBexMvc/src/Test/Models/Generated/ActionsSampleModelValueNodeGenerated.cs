/*
 * Generated base for the ActionsSampleModel value node, passing construction through to
 * MVCModelValueNodeBase<ActionsSampleModel>.
 */
using System;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

namespace AlraBex.Mvc.Test.Models.Generated
{
	/// <summary>
	/// ActionsSampleModel value node class core implementation.
	/// </summary>
	[Serializable]
	public abstract class ActionsSampleModelValueNodeGenerated : MVCModelValueNodeBase<ActionsSampleModel>
	{
		/// <summary>
		/// Forwards to the base parameterless constructor.
		/// </summary>
		public ActionsSampleModelValueNodeGenerated()
			: base()
		{
		}

		/// <summary>
		/// Passes the given model to the base as the wrapped value.
		/// </summary>
		public ActionsSampleModelValueNodeGenerated(ActionsSampleModel value)
			: base(value)
		{
		}
	}
}
