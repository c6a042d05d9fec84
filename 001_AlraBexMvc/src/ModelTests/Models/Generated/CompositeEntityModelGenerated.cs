/*
 * Holds a composite entity's four composition links to simple entity models, two single and two
 * many-valued, plus a long id, all as child nodes of the model tree. The property setters wire
 * handlers onto each link node. These handlers set a linked simple entity's matching
 * back-reference id to this entity's Id when it is placed in a link, and clear it when it is taken
 * out. IsDirty combines the base state with every child node's state. Clone rebuilds the tree link
 * by link, so the same handlers restamp the copied children.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace AlraBex.Mvc.ModelTests.Models.Generated
{
	[Serializable]
	public abstract class CompositeEntityModelGenerated : MVCEntityModelBase
	{
	     /// <summary>
	     /// Backing fields for the child nodes; the constructor fills each one, and IsDirty reads
	     /// all five directly.
	     /// </summary>
	     private SimpleEntityModelValueNode _compositionZero2One;
	     private SimpleEntityModelValueNodeCollectionValueNode _compositionZero2Many;
	     private SimpleEntityModelValueNode _compositionOne2One;
	     private SimpleEntityModelValueNodeCollectionValueNode _compositionOne2Many;
	     private Int64ValueNode _complexEntityCompositionsId;
	     
		public virtual SimpleEntityModelValueNode CompositionZero2One { 
		    get => _compositionZero2One;
			protected set {
		        // Reassigning the same instance does nothing, so the setter never attaches a
		        // second handler to the node it already holds.
		        if (!ReferenceEquals(_compositionZero2One, value))
		        {
		            // Handlers are detached and attached only while the node holds no value, so a
		            // node passed in already holding an entity gets no handler; the fresh empty
		            // node from the constructor passes this check.
		            if (_compositionZero2One != null && _compositionZero2One.Value == null)
		            {
		                _compositionZero2One.TypedValueChanged -= _compositionZero2One_TypedValueChanged;
		            }
		            _compositionZero2One = value;
		            if (_compositionZero2One != null && _compositionZero2One.Value == null)
		            {
		                _compositionZero2One.TypedValueChanged += _compositionZero2One_TypedValueChanged;
		            }
		        }
			} 
		}

		/// <summary>
		/// Moves the back-reference when the link's value changes; replacing entity A with B clears
		/// A's CompositeEntityCompositionZero2OneId and sets B's to this entity's Id.Value as read
		/// at event time.
		/// </summary>
		void _compositionZero2One_TypedValueChanged(ValueNodeValueChangedEventArguments<SimpleEntityModel,INode> args)
		{
			if(args.OldValue != null) {
		        args.OldValue.CompositeEntityCompositionZero2OneId.Value = null;
			}
		    if (args.NewValue != null) {
		        args.NewValue.CompositeEntityCompositionZero2OneId.Value = Id.Value;
		    }
		}

		/// <summary>
		/// Collection links hook both the add and remove events on the outer node, whether or not
		/// it currently holds a value.
		/// </summary>
		public virtual SimpleEntityModelValueNodeCollectionValueNode CompositionZero2Many { 
		    get => _compositionZero2Many;
			protected set {
		        if (!ReferenceEquals(_compositionZero2Many, value))
		        {
		            if (_compositionZero2Many != null)
		            {
		                _compositionZero2Many.AddedValueItem -= CompositionZero2ManyOnAddedValueItem;
		                _compositionZero2Many.RemovedValueItem -= CompositionZero2ManyOnRemovedValueItem;
		            }
		            _compositionZero2Many = value;
		            if (_compositionZero2Many != null)
		            {
		                _compositionZero2Many.AddedValueItem += CompositionZero2ManyOnAddedValueItem;
		                _compositionZero2Many.RemovedValueItem += CompositionZero2ManyOnRemovedValueItem;
		            }
		        }
			} 
		}

		void CompositionZero2ManyOnRemovedValueItem(SimpleEntityModelValueNode childNode)
		{
		    childNode.Value.CompositeEntityCompositionZero2ManyId.Value = null;
		}

		/// <summary>
		/// Stamps an added child with this entity's Id as it is at add time; a later change to Id
		/// does not reach children that were already added.
		/// </summary>
		void CompositionZero2ManyOnAddedValueItem(SimpleEntityModelValueNode childNode)
		{
		    childNode.Value.CompositeEntityCompositionZero2ManyId.Value = Id.Value;
		}
		/// <summary>
		/// Same wiring as CompositionZero2One, but the handler writes the
		/// CompositeEntityCompositionOne2OneId back-reference.
		/// </summary>
		public virtual SimpleEntityModelValueNode CompositionOne2One { 
		    get => _compositionOne2One;
			protected set {
		        if (!ReferenceEquals(_compositionOne2One, value))
		        {
		            if (_compositionOne2One != null && _compositionOne2One.Value == null)
		            {
		                _compositionOne2One.TypedValueChanged -= _compositionOne2One_TypedValueChanged;
		            }
		            _compositionOne2One = value;
		            if (_compositionOne2One != null && _compositionOne2One.Value == null)
		            {
		                _compositionOne2One.TypedValueChanged += _compositionOne2One_TypedValueChanged;
		            }
		        }
			} 
		}

		void _compositionOne2One_TypedValueChanged(ValueNodeValueChangedEventArguments<SimpleEntityModel,INode> args)
		{
			if(args.OldValue != null) {
		        args.OldValue.CompositeEntityCompositionOne2OneId.Value = null;
			}
		    if (args.NewValue != null) {
		        args.NewValue.CompositeEntityCompositionOne2OneId.Value = Id.Value;
		    }
		}

		/// <summary>
		/// Same wiring as CompositionZero2Many, targeting the CompositeEntityCompositionOne2ManyId
		/// back-reference of each added or removed child.
		/// </summary>
		public virtual SimpleEntityModelValueNodeCollectionValueNode CompositionOne2Many { 
		    get => _compositionOne2Many;
			protected set {
		        if (!ReferenceEquals(_compositionOne2Many, value))
		        {
		            if (_compositionOne2Many != null)
		            {
		                _compositionOne2Many.AddedValueItem -= CompositionOne2ManyOnAddedValueItem;
		                _compositionOne2Many.RemovedValueItem -= CompositionOne2ManyOnRemovedValueItem;
		            }
		            _compositionOne2Many = value;
		            if (_compositionOne2Many != null)
		            {
		                _compositionOne2Many.AddedValueItem += CompositionOne2ManyOnAddedValueItem;
		                _compositionOne2Many.RemovedValueItem += CompositionOne2ManyOnRemovedValueItem;
		            }
		        }
			} 
		}

		void CompositionOne2ManyOnRemovedValueItem(SimpleEntityModelValueNode childNode)
		{
		    childNode.Value.CompositeEntityCompositionOne2ManyId.Value = null;
		}

		void CompositionOne2ManyOnAddedValueItem(SimpleEntityModelValueNode childNode)
		{
		    childNode.Value.CompositeEntityCompositionOne2ManyId.Value = Id.Value;
		}
		/// <summary>
		/// Plain value node; unlike the links, its setter wires no handler and does not check for
		/// reassignment.
		/// </summary>
		public virtual Int64ValueNode ComplexEntityCompositionsId { 
		    get => _complexEntityCompositionsId;
			protected set {
		        _complexEntityCompositionsId = value;
			} 
		}

		/// <summary>
		/// True when the base or any of the five child nodes is dirty; evaluation stops at the
		/// first dirty one.
		/// </summary>
		public override bool IsDirty
		{
			get
			{
                return (base.IsDirty
			    	 || _compositionZero2One.IsDirty
			    	 || _compositionZero2Many.IsDirty
			    	 || _compositionOne2One.IsDirty
			    	 || _compositionOne2Many.IsDirty
			    	 || _complexEntityCompositionsId.IsDirty
                );
			}
		}

        /// <summary>
        /// Each node goes through its setter before AddChildNode, so its handlers are attached
        /// while it is still empty and pass the setters' null-value checks.
        /// </summary>
        public CompositeEntityModelGenerated() : base()
		{
			CompositionZero2One = new SimpleEntityModelValueNode();
			this.AddChildNode(CompositionZero2One);
			CompositionZero2Many = new SimpleEntityModelValueNodeCollectionValueNode();
			this.AddChildNode(CompositionZero2Many);
			CompositionOne2One = new SimpleEntityModelValueNode();
			this.AddChildNode(CompositionOne2One);
			CompositionOne2Many = new SimpleEntityModelValueNodeCollectionValueNode();
			this.AddChildNode(CompositionOne2Many);
			ComplexEntityCompositionsId = new Int64ValueNode();
			this.AddChildNode(ComplexEntityCompositionsId);
			Validator = new Models.CompositeEntityModelValidator();
		}

		/// <summary>
		/// The plain object clone keeps the same Id and state, and its children are cloned with
		/// markAsNew false as well.
		/// </summary>
		public override Object Clone()
		{
		    return Clone(false);
		}

		/// <summary>
		/// Deep copy: each linked simple entity is cloned with the same markAsNew flag and placed
		/// into the copy's link nodes, whose handlers point the clone's back-reference at the
		/// copy's Id.
		/// </summary>
		public virtual CompositeEntityModel Clone(bool markAsNew)
		{
			 CompositeEntityModel node = new CompositeEntityModel();
			 // Id is copied before the children are placed, so the handlers set their parent ids
			 // to it.
			 node.Id.Value = this.Id.Value;
		     // A new copy gets a fresh random id and new state before its children are placed, so
		     // they carry the new parent id.
		     if (markAsNew)
		     {
		         node.MarkNew();
		         node.Id = MVCEntityModelBase.GenerateRandomId();
		     }
			 // Assigning the single link's value fires the copy's change handler; an empty source
			 // link leaves the copy's link with a null value.
			 node.CompositionZero2One.Value = CompositionZero2One.HasValue ? CompositionZero2One.Value.Clone(markAsNew) : null;
			 // An absent or empty source collection is skipped, leaving the copy's collection node
			 // as constructed rather than holding an empty inner collection.
			 if (CompositionZero2Many.HasValue && CompositionZero2Many.Value.ChildNodesCount > 0) {
			     node.CompositionZero2Many.Value = new NodeBase<SimpleEntityModelValueNode>();
			     foreach (var childNode in CompositionZero2Many.Value) {
			        // Adding to the fresh inner collection runs the copy's add handler, which sets
			        // the cloned child's parent id to the copy's Id.
			        node.CompositionZero2Many.Value.AddChildNode(new SimpleEntityModelValueNode(childNode.Value.Clone(markAsNew)));
			     }
			 }
			 node.CompositionOne2One.Value = CompositionOne2One.HasValue ? CompositionOne2One.Value.Clone(markAsNew) : null;
			 if (CompositionOne2Many.HasValue && CompositionOne2Many.Value.ChildNodesCount > 0) {
			     node.CompositionOne2Many.Value = new NodeBase<SimpleEntityModelValueNode>();
			     foreach (var childNode in CompositionOne2Many.Value) {
			        node.CompositionOne2Many.Value.AddChildNode(new SimpleEntityModelValueNode(childNode.Value.Clone(markAsNew)));
			     }
			 }
			 // The long id is copied as a plain value, with no handler, after all links are
			 // filled.
			 node.ComplexEntityCompositionsId.Value = this.ComplexEntityCompositionsId.Value;

		     return node;
		}
	}
}
