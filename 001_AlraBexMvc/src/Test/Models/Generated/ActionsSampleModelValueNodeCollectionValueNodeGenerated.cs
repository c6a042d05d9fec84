using System;
using Vortal.CommonLibrary.Collections;
using Vortal.CommonLibrary.Common;
using Vortal.CommonLibrary.Common.Generated;
using Vortal.CommonLibrary.MvcLib.Models;
using Vortal.CommonLibrary.MvcLib;
using Vortal.CommonLibrary.MvcLib.TreeModel;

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
