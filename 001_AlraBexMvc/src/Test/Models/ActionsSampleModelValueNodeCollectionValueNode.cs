using System;
using Vortal.CommonLibrary.Collections;
using Vortal.CommonLibrary.Common;
using Vortal.CommonLibrary.Common.Generated;
using Vortal.CommonLibrary.MvcLib.Models;
using Vortal.CommonLibrary.MvcLib;
using Vortal.CommonLibrary.MvcLib.TreeModel;

namespace AlraBex.Mvc.Test.Models
{
	/// <summary>
	/// ActionsSampleModel value node collection class implementation.
	/// </summary>
	[Serializable]
	public class ActionsSampleModelValueNodeCollectionValueNode : AlraBex.Mvc.Test.Models.Generated.ActionsSampleModelValueNodeCollectionValueNodeGenerated
	{
		/// <summary>
		/// Starts an empty collection of ActionsSampleModel value nodes.
		/// </summary>
		public ActionsSampleModelValueNodeCollectionValueNode()
			: base()
		{
		}
	}
}
