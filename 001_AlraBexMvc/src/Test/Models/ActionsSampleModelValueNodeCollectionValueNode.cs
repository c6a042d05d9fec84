/*
 * Concrete collection node holding ActionsSampleModelValueNode items; the generated
 * MVCModelValueNodeCollectionBase base supplies the behaviour, and this class adds none.
 */
using System;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

namespace AlraBex.Mvc.Test.Models
{
	/// <summary>
	/// ActionsSampleModel value node collection class implementation.
	/// </summary>
	[Serializable]
	public class ActionsSampleModelValueNodeCollectionValueNode : AlraBex.Mvc.Test.Models.Generated.ActionsSampleModelValueNodeCollectionValueNodeGenerated
	{
		/// <summary>
		/// Forwards to the base parameterless constructor.
		/// </summary>
		public ActionsSampleModelValueNodeCollectionValueNode()
			: base()
		{
		}
	}
}
