using System;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace AlraBex.Mvc.Test.Models.Generated
{
	/// <summary>
	/// Generated entity model with one string and four Int64 value nodes. Each node is created and
	/// registered as a child in the constructor.
	/// </summary>
	[Serializable]
	public abstract class MarriageListModelGenerated : MVCEntityModelBase
	{

		#region Properties
		
		private StringValueNode _churchName;
		public virtual StringValueNode ChurchName { get { return _churchName; } protected set { _churchName = value;} }
		private Int64ValueNode _husbandListMarriageId;
		public virtual Int64ValueNode HusbandListMarriageId { get { return _husbandListMarriageId; } protected set { _husbandListMarriageId = value;} }
		private Int64ValueNode _husbandListNullableMarriageId;
		public virtual Int64ValueNode HusbandListNullableMarriageId { get { return _husbandListNullableMarriageId; } protected set { _husbandListNullableMarriageId = value;} }
		private Int64ValueNode _wifeListMarriageId;
		public virtual Int64ValueNode WifeListMarriageId { get { return _wifeListMarriageId; } protected set { _wifeListMarriageId = value;} }
		private Int64ValueNode _wifeListNullableMarriageId;
		public virtual Int64ValueNode WifeListNullableMarriageId { get { return _wifeListNullableMarriageId; } protected set { _wifeListNullableMarriageId = value;} }


		#endregion Properties

		/// <summary>
		/// Indicates that model is dirty (has been modified) and probably should be persisted
		/// </summary>
		public override bool IsDirty
		{
			get
			{
				// The model counts as dirty if the model itself or any of the five child nodes is
				// dirty. A new property must be added here as well, or edits to it go unnoticed.
				return 
					base.IsDirty // Is node dirty
					||_churchName.IsDirty 
					||_husbandListMarriageId.IsDirty 
					||_husbandListNullableMarriageId.IsDirty 
					||_wifeListMarriageId.IsDirty 
					||_wifeListNullableMarriageId.IsDirty 
					
				;
			}
		}

		public MarriageListModelGenerated()
		{
			// Each node is created before AddChildNode, and the fields must be set before IsDirty
			// is read, since IsDirty uses the fields without null checks.
			ChurchName = new StringValueNode();

			this.AddChildNode(ChurchName);
			HusbandListMarriageId = new Int64ValueNode();

			this.AddChildNode(HusbandListMarriageId);
			HusbandListNullableMarriageId = new Int64ValueNode();

			this.AddChildNode(HusbandListNullableMarriageId);
			WifeListMarriageId = new Int64ValueNode();

			this.AddChildNode(WifeListMarriageId);
			WifeListNullableMarriageId = new Int64ValueNode();

			this.AddChildNode(WifeListNullableMarriageId);

			// The validator is assigned last, after every child node exists.
			Validator = new MarriageListModelValidator();


		}

		#region Cloning Methods

		/// <summary>
		/// Makes a clone of this model
		/// </summary>
		/// <returns>Another same model - not marked as new, though</returns>
		public override object Clone()
		{
			// A plain Clone keeps the source Id and does not mark the copy as new.
			return Clone(false);
		}

		/// <summary>
		/// Creates clone with or without marking it as new
		/// </summary>
		/// <param name="markAsNew">Shall the new instance be marked as new or not? For persistence purposes <code>true</code> is recommended</param>
		/// <returns>Cloned instance</returns>
		public virtual MarriageListModel Clone(bool markAsNew)
		{
			// Copies the Value of each node, not the node objects, so the clone keeps its own
			// child nodes.
			MarriageListModel clone = new MarriageListModel();
			clone.ChurchName.Value = ChurchName.Value;
			clone.Id.Value = this.Id.Value;
			clone.HusbandListMarriageId.Value = HusbandListMarriageId.Value;
			clone.HusbandListNullableMarriageId.Value = HusbandListNullableMarriageId.Value;
			clone.WifeListMarriageId.Value = WifeListMarriageId.Value;
			clone.WifeListNullableMarriageId.Value = WifeListNullableMarriageId.Value;
			if (markAsNew)
			{
				// When marked as new, the clone gets a fresh random Id in place of the Id it
				// copied.
				clone.MarkNew();
				clone.Id = GenerateRandomId();
			}

			return clone;
		}

		#endregion Cloning Methods
	}
}
