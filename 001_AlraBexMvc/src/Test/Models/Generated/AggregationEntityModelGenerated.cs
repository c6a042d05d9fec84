/*
 * Defines the entity model with a single Name field, its change tracking and copying, and the
 * bases for its validator, value-node wrapper and collections. The constructor creates a
 * StringValueNode, registers it as a child and attaches an AggregationEntityModelValidator.
 * IsDirty combines that node's flag with the base flag. Clone(bool) copies Name and Id into a new
 * AggregationEntityModel and, when asked, marks it new with a random Id. Warning 1591, for missing
 * XML documentation, is off for the file.
 */
#pragma warning disable 1591

namespace AlraBex.Mvc.Test.Models.Generated
{
	/// <summary>
	/// Base Model class for the SimpleMDAEntityEditModel template
	/// </summary>
	[System.Serializable()]
	public abstract class AggregationEntityModelGenerated : Fenlalio.CommonLibrary.MvcLib.Models.MVCEntityModelBase
	{
		/// <summary>
		/// The constructor sets this field, and IsDirty reads it directly, so it must not be left
		/// null.
		/// </summary>
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _name;

		#region Properties
				public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode Name
		{
			get { return _name; }
			protected set { _name = value; }
		}

		#endregion

		#region Methods
		
		/// <summary>
		/// This is true if either the base or the Name node reports a change.
		/// </summary>
		public override bool IsDirty
		{
			get
			{
				return base.IsDirty 
					||_name.IsDirty;
			}
		}

		public AggregationEntityModelGenerated()
		{
			#region autoconstructor
						// The node is assigned before AddChildNode reads it back, so the
						// registered child and the field are the same node.
						Name = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
			this.AddChildNode(Name);
			#endregion

			this.Validator = new AggregationEntityModelValidator();
		}

        public override object Clone()
        {
			return Clone(false);
        }

		/// <summary>
		/// A clone made with false keeps the source Id value. With true, the copy is marked new and
		/// its Id node is replaced outright, not just its value.
		/// </summary>
		public virtual AggregationEntityModel Clone(bool markAsNew)
		{
			// The new model builds its own Name node in its constructor, so only the string value
			// moves across and the two models share no node.
			AggregationEntityModel model = new AggregationEntityModel();
			model.Name.Value = this.Name.Value; 
			model.Id.Value = this.Id.Value; 
			if (markAsNew)
			{
				model.MarkNew();
				model.Id = Fenlalio.CommonLibrary.MvcLib.Models.MVCEntityModelBase.GenerateRandomId();
			}
			return model;
		}
		#endregion
	}

	/// <summary>
	/// Base Validator class for the SimpleMDAEntityEditModel template
	/// </summary>
	[System.Serializable()]
	public abstract class AggregationEntityModelValidatorGenerated : Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeValidator<AggregationEntityModel>
	{
		#region Methods
		/// <summary>
		/// This always returns true without inspecting node, so any Name value passes, including an
		/// unset one.
		/// </summary>
		protected override bool OnValidate(AggregationEntityModel node)
		{
			bool result = true;

			return result;
		}
		
		#endregion
	}

	/// <summary>
	/// Base Value node class for the SimpleMDAEntityEditValueModel template
	/// </summary>
	[System.Serializable()]
	public abstract class AggregationEntityModelValueNodeGenerated : Fenlalio.CommonLibrary.MvcLib.Models.MVCEntityModelValueNodeBase<AggregationEntityModel>
	{
		#region Constructor
		/// <summary>
		/// Both constructors pass straight through; the second one hands the wrapped model to the
		/// base.
		/// </summary>
		public AggregationEntityModelValueNodeGenerated() : base()
		{ }

		public AggregationEntityModelValueNodeGenerated(AggregationEntityModel value) : base(value)
		{}
		#endregion
	}

	/// <summary>
	/// Base Collection class for the SimpleMDAEntityEditCollectionModel template
	/// </summary>
	[System.Serializable()]
	public abstract class AggregationEntityModelCollectionGenerated : Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<AggregationEntityModel>
	{
	}	


#region ValueNode collection model

	/// <summary>
	/// Base  value node collection class for the Collection value property SimpleMDAEntityEditModel template
	/// </summary>
	[System.Serializable()]
	public abstract class AggregationEntityModelValueNodeCollectionValueNodeGenerated : Fenlalio.CommonLibrary.MvcLib.Models.MVCEntityModelValueNodeCollectionBase<AggregationEntityModelValueNode, AggregationEntityModel>
	{
		
	}
#endregion
}

#pragma warning restore 1591
