/*
 * Concrete collection of ActionsSampleModel nodes; its behaviour comes from the generated
 * NodeBase-derived base class.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.Models;

namespace AlraBex.Mvc.Test.Models
{
	/// <summary>
	/// ActionsSampleModel collection class implementation.
	/// </summary>
	[Serializable]
	public class ActionsSampleModelCollection : AlraBex.Mvc.Test.Models.Generated.ActionsSampleModelCollectionGenerated
	{
		/// <summary>
		/// Adds nothing beyond the base constructor.
		/// </summary>
		public ActionsSampleModelCollection()
			: base()
		{
		}
	}
}
