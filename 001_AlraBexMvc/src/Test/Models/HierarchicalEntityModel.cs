using System;
using System.ComponentModel.DataAnnotations;
using System.Web;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

using AlraBex.Mvc.Test.Models.Generated;

namespace AlraBex.Mvc.Test.Models
{
	#region Node Classes: HierarchicalEntityModel

	/// <summary>
	/// Represents a viewable and editable user-friendly abstraction of the node of type HierarchicalEntityModel.
	/// </summary>
	[Serializable]
	public class HierarchicalEntityModel: HierarchicalEntityModelGenerated
	{
		#region Constructors

		/// <summary>
		/// All node setup happens in the generated base constructor; this class is the
		/// hand-editable extension point.
		/// </summary>
		public HierarchicalEntityModel()
			: base()
		{
		}
		#endregion Constructors
	}
	#endregion Node Classes: HierarchicalEntityModel

	#region ValueNode Classes: HierarchicalEntityModelValueNode

	/// <summary>
	/// A value node containing the HierarchicalEntityModel node(s).
	/// </summary>
	[Serializable]
	public class HierarchicalEntityModelValueNode: HierarchicalEntityModelValueNodeGenerated
	{
		public HierarchicalEntityModelValueNode()
			: base()
		{
		}
		/// <summary>
		/// This constructor is needed by the generated Clone to wrap cloned child entities.
		/// </summary>
		public HierarchicalEntityModelValueNode(HierarchicalEntityModel value)
			: base(value)
		{
		}
	}
	#endregion ValueNode Classes: HierarchicalEntityModelValueNode

	#region Collection Classes: HierarchicalEntityModelCollection

	/// <summary>
	/// Represents a collection of HierarchicalEntityModel nodes.
	/// </summary>
	[Serializable]
	public class HierarchicalEntityModelCollection: HierarchicalEntityModelCollectionGenerated
	{
		public HierarchicalEntityModelCollection()
			: base()
		{
		}
	}
	#endregion Collection Classes: HierarchicalEntityModelCollection
	#region ValueNodeCollection Classes: HierarchicalEntityModelValueNodeCollection

	/// <summary>
	/// Represents a collection of HierarchicalEntityModelValueNode value nodes.
	/// </summary>
	[Serializable]
	public class HierarchicalEntityModelValueNodeCollectionValueNode: HierarchicalEntityModelValueNodeCollectionValueNodeGenerated
	{
		/// <summary>
		/// This is the concrete list type that the generated base creates for Children and hooks
		/// its add and remove handlers to.
		/// </summary>
		public HierarchicalEntityModelValueNodeCollectionValueNode()
			: base()
		{
		}
	}
	#endregion ValueNodeCollection Classes: HierarchicalEntityModelValueNodeCollection
	#region Validation Classes

	/// <summary>
	/// The purpose of this class is to perform validation of the node of type HierarchicalEntityModel.
	/// </summary>
	[Serializable]
	public class HierarchicalEntityModelValidator : HierarchicalEntityModelValidatorGenerated
	{
	}
	#endregion Validation Classes
}
