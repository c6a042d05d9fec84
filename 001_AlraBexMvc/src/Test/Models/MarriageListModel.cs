using System;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace AlraBex.Mvc.Test.Models
{
	/// <summary>
	/// This is a manual model for the purpose of testing many objects with same model type
	/// </summary>
	[Serializable]
	public class MarriageListModel : AlraBex.Mvc.Test.Models.Generated.MarriageListModelGenerated
	{
	}

	/// <summary>
	/// Wraps a single MarriageListModel as a value node so it can sit inside a model tree. Extends
	/// the generated value node and only adds constructors.
	/// </summary>
	[Serializable]
	public class MarriageListModelValueNode : AlraBex.Mvc.Test.Models.Generated.MarriageListModelValueNodeGenerated
	{
		public MarriageListModelValueNode()
		{
		}
		/// <summary>
		/// Passes the given model to the base constructor as the node value.
		/// </summary>
		public MarriageListModelValueNode(MarriageListModel value) : base(value)
		{

		}
	}

	/// <summary>
	/// Collection value node holding MarriageListModelValueNode items. All of its behaviour comes
	/// from the generated base.
	/// </summary>
	[Serializable]
	public class MarriageListModelValueNodeCollectionValueNode : AlraBex.Mvc.Test.Models.Generated.MarriageListModelValueNodeCollectionValueNodeGenerated
	{
	}


}
