using System;
using Vortal.CommonLibrary.MvcLib.TreeModel;
using Vortal.CommonLibrary.Collections;
using Vortal.CommonLibrary.Common;
using Vortal.CommonLibrary.Common.Generated;
using Vortal.CommonLibrary.MvcLib.Models;

namespace AlraBex.Mvc.Test.Models
{
	/// <summary>
	/// ActionsSampleModel collection class implementation.
	/// </summary>
	[Serializable]
	public class ActionsSampleModelCollection : AlraBex.Mvc.Test.Models.Generated.ActionsSampleModelCollectionGenerated
	{
		/// <summary>
		/// Starts an empty collection of ActionsSampleModel nodes.
		/// </summary>
		public ActionsSampleModelCollection()
			: base()
		{
		}
	}
}
