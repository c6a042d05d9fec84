/*
 * Gives a wife entity five child nodes: two single marriages, two marriage lists and one house
 * node. It keeps each related model's back-reference id in step with this wife's Id. Protected
 * setters attach change handlers to each node, and those handlers write `this.Id.Value` into the
 * related model's matching foreign-id field, or clear it when the model is removed. The
 * constructor builds and registers all five nodes. `Clone` rebuilds a wife and its related models,
 * and the handlers re-stamp the copy's id onto the cloned children.
 */
using System;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using AlraBex.Mvc.Test.Models;

namespace AlraBex.Mvc.Test.Models.Generated
{   
    	/// <summary>
	/// Represent WifeModel generated model class.
	/// </summary>
	[Serializable]
	public abstract class WifeModelGenerated: MVCEntityModelBase
	{
		#region Properties

		#region SimpleMarriage

		private MarriageModelValueNode _simpleMarriage;
		public virtual MarriageModelValueNode SimpleMarriage
		{
			get { return _simpleMarriage; }
			// The old node's handler is detached before the field is replaced and the new node's
			// handler is attached after, so at most one node per property drives the foreign-id
			// updates.
			protected set 
			{
				// Assigning the node already held does nothing, so the same handler is not added a
				// second time.
				if (_simpleMarriage != value)
				{
					if (_simpleMarriage != null) //Unsubscribe
    				{
					    if (_simpleMarriage.Value == null)
					    {
					        _simpleMarriage.TypedValueChanged -= _simpleMarriage_TypedValueChanged;
					    }
    				}
    				
	            	_simpleMarriage = value;
	            	
					if (_simpleMarriage != null) //Subscribe
    				{
					    // The handler is attached only when the incoming node holds no value at
					    // the moment it is assigned.
					    if (_simpleMarriage.Value == null)
					    {
					        _simpleMarriage.TypedValueChanged += _simpleMarriage_TypedValueChanged;
					    }
    				}
				}
			}
		}

		/// <summary>
		/// Example: with this wife's Id 7, changing the value from marriage A to marriage B clears
		/// A's `WifeSimpleMarriageId` and sets B's to 7.
		/// </summary>
		private void _simpleMarriage_TypedValueChanged(ValueNodeValueChangedEventArguments<MarriageModel, INode> args)
    	{
		    //Old foreign Id should be set to null
		    if (args.OldValue != null)
		    {
		        args.OldValue.WifeSimpleMarriageId.Value = default(long?);
		    }

		    //New foreign ids should be set
		    if (args.NewValue != null)
		    {
		        // Copies this wife's current id. If the wife's id changes later, this value is not
		        // updated.
		        args.NewValue.WifeSimpleMarriageId.Value = this.Id.Value;
		    }
		}
		#endregion

		#region SimpleNullableMarriage

		private MarriageModelValueNode _simpleNullableMarriage;
		public virtual MarriageModelValueNode SimpleNullableMarriage
		{
			get { return _simpleNullableMarriage; }
			protected set 
			{
				if (_simpleNullableMarriage != value)
				{
					if (_simpleNullableMarriage != null) //Unsubscribe
    				{
					    if (_simpleNullableMarriage.Value == null)
					    {
					        _simpleNullableMarriage.TypedValueChanged -= _simpleNullableMarriage_TypedValueChanged;
					    }
    				}
    				
	            	_simpleNullableMarriage = value;
	            	
					if (_simpleNullableMarriage != null) //Subscribe
    				{
					    if (_simpleNullableMarriage.Value == null)
					    {
					        _simpleNullableMarriage.TypedValueChanged += _simpleNullableMarriage_TypedValueChanged;
					    }
    				}
				}
			}
		}

		/// <summary>
		/// Same stamping as for `SimpleMarriage`, but writes the `WifeSimpleNullableMarriageId`
		/// field of the marriage models.
		/// </summary>
		private void _simpleNullableMarriage_TypedValueChanged(ValueNodeValueChangedEventArguments<MarriageModel, INode> args)
    	{
		    //Old foreign Id should be set to null
		    if (args.OldValue != null)
		    {
		        args.OldValue.WifeSimpleNullableMarriageId.Value = default(long?);
		    }

		    //New foreign ids should be set
		    if (args.NewValue != null)
		    {
		        args.NewValue.WifeSimpleNullableMarriageId.Value = this.Id.Value;
		    }
		}
		#endregion

		#region ListMarriage

		private MarriageListModelValueNodeCollectionValueNode _listMarriage;
		public virtual MarriageListModelValueNodeCollectionValueNode ListMarriage
		{
			get { return _listMarriage; }
			protected set 
			{
				if (_listMarriage != value)
				{
    				// Unlike the single-value nodes, list handlers are attached and detached
    				// whatever the list currently holds.
    				if (_listMarriage != null) //Unsubscribe
    				{
					    _listMarriage.AddedValueItem -= ListMarriageOnAddedValueItem;
					    _listMarriage.RemovedValueItem -= ListMarriageOnRemovedValueItem;
    				}
    				
	            	_listMarriage = value;
	            	
					if (_listMarriage != null) //Subscribe
    				{
					    _listMarriage.AddedValueItem += ListMarriageOnAddedValueItem;
					    _listMarriage.RemovedValueItem += ListMarriageOnRemovedValueItem;
    				}
				}
			}
		}

		/// <summary>
		/// A marriage removed from the list loses its link to this wife, because its
		/// `WifeListMarriageId` is cleared.
		/// </summary>
		private void ListMarriageOnRemovedValueItem(MarriageListModelValueNode childNode)
	    {
		    childNode.Value.WifeListMarriageId.Value = default(long?);
	    }

		/// <summary>
		/// A marriage added to the list gets this wife's current id; with Id 7 its
		/// `WifeListMarriageId` becomes 7.
		/// </summary>
		private void ListMarriageOnAddedValueItem(MarriageListModelValueNode childNode)
	    {
		    childNode.Value.WifeListMarriageId.Value = this.Id.Value;
	    }
		#endregion

		#region ListNullableMarriage

		private MarriageListModelValueNodeCollectionValueNode _listNullableMarriage;
		public virtual MarriageListModelValueNodeCollectionValueNode ListNullableMarriage
		{
			get { return _listNullableMarriage; }
			protected set 
			{
				if (_listNullableMarriage != value)
				{
    				if (_listNullableMarriage != null) //Unsubscribe
    				{
					    _listNullableMarriage.AddedValueItem -= ListNullableMarriageOnAddedValueItem;
					    _listNullableMarriage.RemovedValueItem -= ListNullableMarriageOnRemovedValueItem;
    				}
    				
	            	_listNullableMarriage = value;
	            	
					if (_listNullableMarriage != null) //Subscribe
    				{
					    _listNullableMarriage.AddedValueItem += ListNullableMarriageOnAddedValueItem;
					    _listNullableMarriage.RemovedValueItem += ListNullableMarriageOnRemovedValueItem;
    				}
				}
			}
		}

		/// <summary>
		/// Same as for `ListMarriage`, but clears the `WifeListNullableMarriageId` field.
		/// </summary>
		private void ListNullableMarriageOnRemovedValueItem(MarriageListModelValueNode childNode)
	    {
		    childNode.Value.WifeListNullableMarriageId.Value = default(long?);
	    }

		/// <summary>
		/// Same as for `ListMarriage`, but stamps the `WifeListNullableMarriageId` field.
		/// </summary>
		private void ListNullableMarriageOnAddedValueItem(MarriageListModelValueNode childNode)
	    {
		    childNode.Value.WifeListNullableMarriageId.Value = this.Id.Value;
	    }
		#endregion

		#region Houses

		private HouseModelValueNode _houses;
		public virtual HouseModelValueNode Houses
		{
			get { return _houses; }
			protected set 
			{
				if (_houses != value)
				{
					if (_houses != null) //Unsubscribe
    				{
					    if (_houses.Value == null)
					    {
					        _houses.TypedValueChanged -= _houses_TypedValueChanged;
					    }
    				}
    				
	            	_houses = value;
	            	
					if (_houses != null) //Subscribe
    				{
					    if (_houses.Value == null)
					    {
					        _houses.TypedValueChanged += _houses_TypedValueChanged;
					    }
    				}
				}
			}
		}

		/// <summary>
		/// Stamps this wife's id into the new house's `WifeHousesId` and clears it on the house
		/// being replaced.
		/// </summary>
		private void _houses_TypedValueChanged(ValueNodeValueChangedEventArguments<HouseModel, INode> args)
    	{
		    //Old foreign Id should be set to null
		    if (args.OldValue != null)
		    {
		        args.OldValue.WifeHousesId.Value = default(long?);
		    }

		    //New foreign ids should be set
		    if (args.NewValue != null)
		    {
		        args.NewValue.WifeHousesId.Value = this.Id.Value;
		    }
		}
		#endregion

		public override bool IsDirty
		{
			// True when the entity itself or any of the five child nodes reports changes; the
			// trailing `false` only closes the chain of ORs.
			get { return base.IsDirty || 
				_simpleMarriage.IsDirty ||
				_simpleNullableMarriage.IsDirty ||
				_listMarriage.IsDirty ||
				_listNullableMarriage.IsDirty ||
				_houses.IsDirty ||
				false 
				; }
		}
		
		#endregion

		#region Construction

		// Public constructor
		public WifeModelGenerated()
		{
		    // Each node is assigned through its setter first, so its handler is wired, and is then
		    // registered as a child of this node.
		    SimpleMarriage = new MarriageModelValueNode();
		    AddChildNode(SimpleMarriage);

		    SimpleNullableMarriage = new MarriageModelValueNode();
		    AddChildNode(SimpleNullableMarriage);

		    ListMarriage = new MarriageListModelValueNodeCollectionValueNode();
		    AddChildNode(ListMarriage);

		    ListNullableMarriage = new MarriageListModelValueNodeCollectionValueNode();
		    AddChildNode(ListNullableMarriage);

		    Houses = new HouseModelValueNode();
		    AddChildNode(Houses);

		    // Validation goes through `WifeModelValidator`, whose generated `OnValidate` returns
		    // true.
		    this.Validator = new WifeModelValidator();
		}
        public override object Clone()
        {
            // Keeps the copy's id and does not mark it new.
            return Clone(false);
        }

        public virtual WifeModel Clone(bool markAsNew)
        {
            // The new model's constructor supplies its own empty child nodes with handlers, which
            // the steps below fill.
            var result = new WifeModel();

			// The id is copied before the children, so their handlers run with it.
			result.Id.Value = this.Id.Value;
            // When `markAsNew` is set, the copy is flagged new and gets a random id in place of
            // the copied one. The same flag is passed down to every cloned child.
            if (markAsNew)
            {
                result.MarkNew();
                result.Id = WifeModel.GenerateRandomId();
            }

            // Setting `Value` on the copy's node raises its change handler, which writes the
            // copy's id into the cloned marriage; with `markAsNew` this is the random id, not the
            // source id.
            result.SimpleMarriage.Value = this.SimpleMarriage.HasValue ? this.SimpleMarriage.Value.Clone(markAsNew) : null;
            result.SimpleNullableMarriage.Value = this.SimpleNullableMarriage.HasValue ? this.SimpleNullableMarriage.Value.Clone(markAsNew) : null;
            
            // A list is copied only when it has a value and at least one item; otherwise the copy
            // keeps the list node its constructor created.
            if (this.ListMarriage.HasValue && this.ListMarriage.Value.ChildNodesCount > 0)
            {
                result.ListMarriage.Value = new NodeBase<MarriageListModelValueNode>();
				foreach(var childNode in this.ListMarriage.Value)
				{
				    // Each item is a new list node wrapping a clone of the source marriage, so the
				    // copy shares no marriage objects with the source.
				    result.ListMarriage.Value.AddChildNode(new MarriageListModelValueNode(childNode.Value.Clone(markAsNew)));
				}
            }

            if (this.ListNullableMarriage.HasValue && this.ListNullableMarriage.Value.ChildNodesCount > 0)
            {
                result.ListNullableMarriage.Value = new NodeBase<MarriageListModelValueNode>();
				foreach(var childNode in this.ListNullableMarriage.Value)
				{
				    result.ListNullableMarriage.Value.AddChildNode(new MarriageListModelValueNode(childNode.Value.Clone(markAsNew)));
				}
            }
            result.Houses.Value = this.Houses.HasValue ? this.Houses.Value.Clone(markAsNew) : null;

            return result;
        }
		#endregion
    }
}
