/*
 * Defines a child entity model holding a string Name, a Boolean IsActive and an Int64
 * AllAttributesEntityCompositionId, with change tracking and copying. It also defines the bases
 * for the model's validator, value-node wrapper and collections. The constructor creates the three
 * value nodes, registers each one as a child and attaches an
 * AllAttributesEntityChildModelValidator. IsDirty ORs those nodes' flags with the base flag.
 * Clone(bool) copies all three values plus Id into a new AllAttributesEntityChildModel and, when
 * asked, marks it new with a random Id. Warning 1591, for missing XML documentation, is off for
 * the file.
 */
#pragma warning disable 1591

namespace AlraBex.Mvc.Test.Models.Generated
{
	/// <summary>
	/// Base Model class for the SimpleMDAEntityEditModel template
	/// </summary>
	[System.Serializable()]
	public abstract class AllAttributesEntityChildModelGenerated : Fenlalio.CommonLibrary.MvcLib.Models.MVCEntityModelBase
	{
		/// <summary>
		/// The constructor sets these fields once, and IsDirty reads them directly, so none of them
		/// may be null.
		/// </summary>
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _name;
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode _isActive;
		/// <summary>
		/// This holds a plain Int64 value; Clone copies only the number.
		/// </summary>
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode _allAttributesEntityCompositionId;

		#region Properties
				public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode Name
		{
			get { return _name; }
			protected set { _name = value; }
		}
				public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode IsActive
		{
			get { return _isActive; }
			protected set { _isActive = value; }
		}
				public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode AllAttributesEntityCompositionId
		{
			get { return _allAttributesEntityCompositionId; }
			protected set { _allAttributesEntityCompositionId = value; }
		}

		#endregion

		#region Methods
		
		/// <summary>
		/// Example: if only the IsActive node reports dirty, the whole model reports dirty even
		/// though Name and the composition Id nodes do not.
		/// </summary>
		public override bool IsDirty
		{
			get
			{
				return base.IsDirty 
					||_name.IsDirty ||_isActive.IsDirty ||_allAttributesEntityCompositionId.IsDirty;
			}
		}

		public AllAttributesEntityChildModelGenerated()
		{
			#region autoconstructor
						// Each property is assigned before it is registered, so AddChildNode
						// receives the same instance the field holds.
						Name = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
			this.AddChildNode(Name);
						IsActive = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode();
			this.AddChildNode(IsActive);
						AllAttributesEntityCompositionId = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode();
			this.AddChildNode(AllAttributesEntityCompositionId);
			#endregion

			// The validator is set last, once all three child nodes are in place.
			this.Validator = new AllAttributesEntityChildModelValidator();
		}

        public override object Clone()
        {
			return Clone(false);
        }

		/// <summary>
		/// The new model comes from its own constructor, so it has separate value nodes; only the
		/// values are copied across.
		/// </summary>
		public virtual AllAttributesEntityChildModel Clone(bool markAsNew)
		{
			AllAttributesEntityChildModel model = new AllAttributesEntityChildModel();
			model.Name.Value = this.Name.Value; 
			model.IsActive.Value = this.IsActive.Value; 
			// The copy order does not matter, because each Value is set independently. The
			// markAsNew branch below overrides only Id and the new mark.
			model.Id.Value = this.Id.Value; 
			model.AllAttributesEntityCompositionId.Value = this.AllAttributesEntityCompositionId.Value; 
			if (markAsNew)
			{
				// The model is marked new, and then a fresh Id node from GenerateRandomId replaces
				// the Id copied above.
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
	public abstract class AllAttributesEntityChildModelValidatorGenerated : Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeValidator<AllAttributesEntityChildModel>
	{
		#region Methods
		/// <summary>
		/// This always returns true without reading node, so a child passes whatever its name, flag
		/// or composition Id.
		/// </summary>
		protected override bool OnValidate(AllAttributesEntityChildModel node)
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
	public abstract class AllAttributesEntityChildModelValueNodeGenerated : Fenlalio.CommonLibrary.MvcLib.Models.MVCEntityModelValueNodeBase<AllAttributesEntityChildModel>
	{
		#region Constructor
		/// <summary>
		/// These are pass-through constructors; the second one gives the wrapped model to the base.
		/// </summary>
		public AllAttributesEntityChildModelValueNodeGenerated() : base()
		{ }

		public AllAttributesEntityChildModelValueNodeGenerated(AllAttributesEntityChildModel value) : base(value)
		{}
		#endregion
	}

	/// <summary>
	/// Base Collection class for the SimpleMDAEntityEditCollectionModel template
	/// </summary>
	[System.Serializable()]
	public abstract class AllAttributesEntityChildModelCollectionGenerated : Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<AllAttributesEntityChildModel>
	{
	}	


#region ValueNode collection model

	/// <summary>
	/// Base  value node collection class for the Collection value property SimpleMDAEntityEditModel template
	/// </summary>
	[System.Serializable()]
	public abstract class AllAttributesEntityChildModelValueNodeCollectionValueNodeGenerated : Fenlalio.CommonLibrary.MvcLib.Models.MVCEntityModelValueNodeCollectionBase<AllAttributesEntityChildModelValueNode, AllAttributesEntityChildModel>
	{
		
	}
#endregion
}

#pragma warning restore 1591
