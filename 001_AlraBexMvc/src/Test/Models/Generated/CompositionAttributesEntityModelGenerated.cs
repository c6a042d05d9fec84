/*
 * Generated base for an entity that owns one child (Composition) and a list of children
 * (CompositionList), keeping each child's ParentId set to this entity's Id. The property setters
 * move event handlers from the old node to the new one, and those handlers write or clear
 * ParentId. The constructor builds both nodes, registers them as child nodes and attaches the
 * validator; IsDirty and Clone then walk the same two nodes.
 */
namespace AlraBex.Mvc.Test.Models.Generated
{
	using System;
	using System.ComponentModel.DataAnnotations;

	using Fenlalio.CommonLibrary.MvcLib.Models;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

	using AlraBex.Mvc.Test.Models;
		
	[Serializable]
	public abstract  partial class CompositionAttributesEntityModelGenerated : MVCEntityModelBase
	{		
		private ChildEntityModelValueNode _composition;
		public virtual ChildEntityModelValueNode Composition
		{
			get
			{
				return _composition;
			}
			
			protected set
			{
				// Assigning the same node again changes nothing, so a handler is never attached
				// twice. The handler is moved only when the node has no Value at the moment of
				// assignment; a node that already holds a child is stored without a subscription.
				if(_composition != value)
				{
					if(_composition != null){
						if(_composition.Value == null)
						{
							_composition.TypedValueChanged -= _composition_TypedValueChanged;
						}
					}
					_composition = value;
					if(_composition != null){
						if(_composition.Value == null)
						{
							_composition.TypedValueChanged += _composition_TypedValueChanged;
						}
					}
				}
			}
		}
		/// <summary>
		/// When the held child is swapped, the old child's ParentId is cleared and the new one gets
		/// this entity's Id. For example, replacing A with B while Id is 7 leaves A.ParentId null
		/// and B.ParentId 7.
		/// </summary>
		private void _composition_TypedValueChanged( ValueNodeValueChangedEventArguments<ChildEntityModel, INode> args)
		{
			if(args.OldValue != null)
			{
				args.OldValue.ParentId.Value = null;
			}
	
			if(args.NewValue != null)
			{
				args.NewValue.ParentId.Value = this.Id.Value;
			}		
		}		
		
		private ChildEntityListModelValueNodeCollectionValueNode _compositionList;
		public virtual ChildEntityListModelValueNodeCollectionValueNode CompositionList
		{
			get
			{
				return _compositionList;
			}
			
			protected set
			{
				// Works like the Composition setter, except that both list handlers are moved
				// whatever the list holds.
				if(_compositionList != value)
				{
					if(_compositionList != null){
					_compositionList.AddedValueItem -= CompositionListOnAddedValueItem;
						_compositionList.RemovedValueItem -= CompositionListOnRemovedValueItem;
					}
					_compositionList = value;
					if(_compositionList != null){
					_compositionList.AddedValueItem += CompositionListOnAddedValueItem;
						_compositionList.RemovedValueItem += CompositionListOnRemovedValueItem;
					}
				}
			}
		}
		
		private void CompositionListOnRemovedValueItem(ChildEntityListModelValueNode childNode)
		{
			childNode.Value.ParentId.Value = null;
		}

		private void CompositionListOnAddedValueItem(ChildEntityListModelValueNode childNode)
		{
			childNode.Value.ParentId.Value = this.Id.Value;
		}
		
        /// <summary>
        /// Stops at the first dirty part. This reads both fields directly, so it relies on the
        /// constructor having set them.
        /// </summary>
        public override  bool IsDirty
        {
            get {
				return base.IsDirty
					|| _composition.IsDirty
					|| _compositionList.IsDirty					;
			}
        }
		
		public CompositionAttributesEntityModelGenerated()
			: base()
		{
			// Each node goes through its setter, which attaches its handlers, and is then
			// registered as a child node.
			Composition = new ChildEntityModelValueNode();
 this.AddChildNode(Composition);
			CompositionList = new ChildEntityListModelValueNodeCollectionValueNode();
 this.AddChildNode(CompositionList);
			this.Validator = new CompositionAttributesEntityModelValidator();
 		}

		public override object Clone()
		{
			return Clone(false);
		}
		
		public virtual CompositionAttributesEntityModel Clone(bool markAsNew)
		{
			CompositionAttributesEntityModel clone = new CompositionAttributesEntityModel();
			// The id is copied first so a plain clone keeps this entity's identity and its
			// children are linked to it; markAsNew then overrides it.
			clone.Id.Value = this.Id.Value;
			if(markAsNew)
			{
				clone.MarkNew();
				clone.Id =MVCEntityModelBase.GenerateRandomId(); 
			}

			// The child is cloned with the same markAsNew flag. An empty Composition leaves the
			// copy's value null.
			clone.Composition.Value = this.Composition.HasValue ? this.Composition.Value.Clone(markAsNew) : null;			
			// An absent or empty list is skipped, which leaves the clone's list as its constructor
			// built it. Otherwise each item is cloned with the same flag and wrapped in a new item
			// node under a fresh NodeBase.
			if(CompositionList.HasValue && CompositionList.Value.ChildNodesCount > 0)
			{
				clone.CompositionList.Value = new NodeBase<ChildEntityListModelValueNode>();
				foreach(var itemNode in this.CompositionList.Value)
				{
					clone.CompositionList.Value.AddChildNode(
					new ChildEntityListModelValueNode(
					itemNode.Value	.Clone(markAsNew)
					));
				}
			}
			
			return clone; 
		}
	}
	
	
	[Serializable]
	public abstract partial class CompositionAttributesEntityModelValidatorGenerated : NodeValidator<CompositionAttributesEntityModel> 
	{
		/// <summary>
		/// No field rules: valid starts true and is returned unchanged, so every node passes.
		/// </summary>
		protected override bool OnValidate(CompositionAttributesEntityModel node)
		{
			bool valid = true;
			
				
			return valid;

		}
	}	

	
		[Serializable]
	public abstract partial class CompositionAttributesEntityModelValueNodeGenerated : MVCEntityModelValueNodeBase<CompositionAttributesEntityModel>
	{
		public CompositionAttributesEntityModelValueNodeGenerated() : base()
		{}
		
		public CompositionAttributesEntityModelValueNodeGenerated(CompositionAttributesEntityModel value) : base(value)
		{}		
	}
		
	
	[Serializable]
	public abstract partial class CompositionAttributesEntityModelCollectionGenerated : NodeBase<CompositionAttributesEntityModel>
	{
	}
			
	[Serializable]
	public abstract partial class CompositionAttributesEntityModelValueNodeCollectionValueNodeGenerated : MVCEntityModelValueNodeCollectionBase<CompositionAttributesEntityModelValueNode, CompositionAttributesEntityModel>
	{
	}	
}
