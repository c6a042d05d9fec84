using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.Models;

namespace AlraBex.Mvc.Test.Models.Generated
{
	/// <summary>
	/// ActionsSampleModel collection class core implementation.
	/// </summary>
	[Serializable]
	public abstract class ActionsSampleModelCollectionGenerated : NodeBase<ActionsSampleModel>
	{
	}
}
