/*
 * Concrete value node wrapping one ActionsSampleModel, with all storage and behaviour in the
 * generated base.
 */
using System;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib;

namespace AlraBex.Mvc.Test.Models
{
	/// <summary>
	/// ActionsSampleModel value node class implementation.
	/// </summary>
	[Serializable]
	public class ActionsSampleModelValueNode : AlraBex.Mvc.Test.Models.Generated.ActionsSampleModelValueNodeGenerated
	{
		/// <summary>
		/// Forwards to the base parameterless constructor.
		/// </summary>
		public ActionsSampleModelValueNode()
			: base()
		{
		}

		/// <summary>
		/// Passes the given model to the base as the node's value.
		/// </summary>
		public ActionsSampleModelValueNode(ActionsSampleModel value)
			: base(value)
		{
		}
	}
}
