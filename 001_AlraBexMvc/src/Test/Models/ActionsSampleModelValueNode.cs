using System;
using Vortal.CommonLibrary.Collections;
using Vortal.CommonLibrary.Common;
using Vortal.CommonLibrary.Common.Generated;
using Vortal.CommonLibrary.MvcLib.Models;
using Vortal.CommonLibrary.MvcLib;

namespace AlraBex.Mvc.Test.Models
{
	/// <summary>
	/// ActionsSampleModel value node class implementation.
	/// </summary>
	[Serializable]
	public class ActionsSampleModelValueNode : AlraBex.Mvc.Test.Models.Generated.ActionsSampleModelValueNodeGenerated
	{
		/// <summary>
		/// Creates a node with no model assigned.
		/// </summary>
		public ActionsSampleModelValueNode()
			: base()
		{
		}

		/// <summary>
		/// Creates a node holding the given model.
		/// </summary>
		public ActionsSampleModelValueNode(ActionsSampleModel value)
			: base(value)
		{
		}
	}
}
