using System;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

namespace AlraBex.Mvc.Test.Models.Generated
{
	/// <summary>
	/// ActionsSampleModel value node collection class core implementation.
	/// </summary>
	[Serializable]
	public abstract class ActionsSampleModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<ActionsSampleModelValueNode, ActionsSampleModel>
	{
	}
}
