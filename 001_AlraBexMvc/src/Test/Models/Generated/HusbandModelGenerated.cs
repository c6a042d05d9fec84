/*
 * Defines the generated part of the husband entity model: five child nodes, two holding a single
 * marriage, two holding marriage lists and one holding houses, each kept linked to this husband's
 * Id. Each protected property setter moves its event handlers from the old node to the new one.
 * The handlers write Id.Value into a marriage or house when it is attached and clear it when it is
 * detached, which is how linked records receive their husband key. The constructor creates and
 * registers all five nodes, and IsDirty and Clone both depend on those nodes being present. Clone
 * copies the Id first and then rebuilds every child from deep copies.
 */
using System;
using Fenlalio.CommonLibrary.Collections;
using AlraBex.Mvc.Test.Models;
using AlraBex.Mvc.Test.Models.Generated;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.STS;
using Fenlalio.CommonLibrary.SOA;

namespace AlraBex.Mvc.Test.Models.Generated
{
    /// <summary>
    /// Abstract, so the concrete HusbandModel is what gets built; Clone relies on this by creating
    /// a HusbandModel and filling these generated properties on it.
    /// </summary>
    [Serializable]
    public abstract class HusbandModelGenerated : MVCEntityModelBase
    {
        #region Members

        /// <summary>
        /// Holds one MarriageModel; changes to its value drive HusbandSimpleMarriageId on the
        /// marriage through _simpleMarriage_TypedValueChanged.
        /// </summary>
        private MarriageModelValueNode _simpleMarriage;
        
        /// <summary>
        /// Same role as _simpleMarriage, but it drives HusbandSimpleNullableMarriageId.
        /// </summary>
        private MarriageModelValueNode _simpleNullableMarriage;
        
        /// <summary>
        /// Holds a list of marriage nodes; adding or removing an item sets or clears
        /// HusbandListMarriageId on that marriage.
        /// </summary>
        private MarriageListModelValueNodeCollectionValueNode _listMarriage;
        
        /// <summary>
        /// Same role as _listMarriage, but it drives HusbandListNullableMarriageId.
        /// </summary>
        private MarriageListModelValueNodeCollectionValueNode _listNullableMarriage;
        
        /// <summary>
        /// Holds a list of house nodes; adding or removing an item sets or clears HusbandHousesId
        /// on that house.
        /// </summary>
        private HouseModelValueNodeCollectionValueNode _houses;

        #endregion

        #region Properties

        public virtual MarriageModelValueNode SimpleMarriage
        {
    		get
    		{
                return _simpleMarriage;
    		}
            protected set
            {
                // Reassigning the same node does nothing; detaching from the old node before
                // replacing it stops a discarded node from still writing this husband's Id into
                // marriages.
                if(_simpleMarriage != value)
                {
                    // unsubscribe current
                    if(_simpleMarriage != null && _simpleMarriage.Value == null)
                    {
                        // The detach runs under the same no-value condition that governed the
                        // attach below.
                        _simpleMarriage.TypedValueChanged -= _simpleMarriage_TypedValueChanged;
                    }
                
                    _simpleMarriage = value;
                
                    // subscribe new
                    if(_simpleMarriage != null && _simpleMarriage.Value == null)
                    {
                        // The handler is attached only when the incoming node has no value yet, as
                        // with the fresh node the constructor assigns; a node that arrives already
                        // holding a value gets no handler and so no Id syncing.
                        _simpleMarriage.TypedValueChanged += _simpleMarriage_TypedValueChanged;
                    }
                }
            }
        }
        
        /// <summary>
        /// Moves the husband key between marriages: if the value changes from marriage A to
        /// marriage B, A.HusbandSimpleMarriageId becomes null and B.HusbandSimpleMarriageId takes
        /// this husband's Id.Value; clearing the node only nulls A's key.
        /// </summary>
        private void _simpleMarriage_TypedValueChanged(ValueNodeValueChangedEventArguments<MarriageModel, INode> args)
        {
            if(args.OldValue != null)
            {
                args.OldValue.HusbandSimpleMarriageId.Value = null;
            }
            
            if(args.NewValue != null)
            {
                // Id.Value is read at the moment of the change, so the marriage receives whatever
                // Id this husband holds then.
                args.NewValue.HusbandSimpleMarriageId.Value = Id.Value;
            }
        }
        
        /// <summary>
        /// Same subscription pattern as SimpleMarriage, bound to its own handler and key.
        /// </summary>
        public virtual MarriageModelValueNode SimpleNullableMarriage
        {
    		get
    		{
                return _simpleNullableMarriage;
    		}
            protected set
            {
                if(_simpleNullableMarriage != value)
                {
                    // unsubscribe current
                    if(_simpleNullableMarriage != null && _simpleNullableMarriage.Value == null)
                    {
                        _simpleNullableMarriage.TypedValueChanged -= _simpleNullableMarriage_TypedValueChanged;
                    }
                
                    _simpleNullableMarriage = value;
                
                    // subscribe new
                    if(_simpleNullableMarriage != null && _simpleNullableMarriage.Value == null)
                    {
                        _simpleNullableMarriage.TypedValueChanged += _simpleNullableMarriage_TypedValueChanged;
                    }
                }
            }
        }
        
        /// <summary>
        /// Same old-to-null, new-to-Id transfer as the SimpleMarriage handler, applied to
        /// HusbandSimpleNullableMarriageId.
        /// </summary>
        private void _simpleNullableMarriage_TypedValueChanged(ValueNodeValueChangedEventArguments<MarriageModel, INode> args)
        {
            if(args.OldValue != null)
            {
                args.OldValue.HusbandSimpleNullableMarriageId.Value = null;
            }
            
            if(args.NewValue != null)
            {
                args.NewValue.HusbandSimpleNullableMarriageId.Value = Id.Value;
            }
        }
        
        public virtual MarriageListModelValueNodeCollectionValueNode ListMarriage
        {
    		get
    		{
                return _listMarriage;
    		}
            protected set
            {
                // Unlike the single-marriage nodes, a list node is subscribed whenever it is
                // non-null, whatever its current contents.
                if (_listMarriage != value)
                {
                    // unsubscribe current
                    if (_listMarriage != null)
                    {
                        _listMarriage.AddedValueItem -= ListMarriageOnAddedValueItem;
                        _listMarriage.RemovedValueItem -= ListMarriageOnRemovedValueItem;
                    }

                    _listMarriage = value;

                    // subscribe new
                    if (_listMarriage != null)
                    {
                        _listMarriage.AddedValueItem += ListMarriageOnAddedValueItem;
                        _listMarriage.RemovedValueItem += ListMarriageOnRemovedValueItem;
                    }
                }
            }
        }
        
        /// <summary>
        /// Runs when a marriage node leaves the list; childNode.Value is dereferenced without a
        /// check, so a removed node must carry a marriage.
        /// </summary>
        private void ListMarriageOnRemovedValueItem(MarriageListModelValueNode childNode)
        {
            childNode.Value.HusbandListMarriageId.Value = null;
        }
        
        private void ListMarriageOnAddedValueItem(MarriageListModelValueNode childNode)
        {
            // Stamps this husband's current Id on the added marriage; with Id 7, the marriage's
            // HusbandListMarriageId becomes 7.
            childNode.Value.HusbandListMarriageId.Value = Id.Value;
        }
        
        /// <summary>
        /// Same list subscription pattern as ListMarriage, bound to its own handlers.
        /// </summary>
        public virtual MarriageListModelValueNodeCollectionValueNode ListNullableMarriage
        {
    		get
    		{
                return _listNullableMarriage;
    		}
            protected set
            {
                if (_listNullableMarriage != value)
                {
                    // unsubscribe current
                    if (_listNullableMarriage != null)
                    {
                        _listNullableMarriage.AddedValueItem -= ListNullableMarriageOnAddedValueItem;
                        _listNullableMarriage.RemovedValueItem -= ListNullableMarriageOnRemovedValueItem;
                    }

                    _listNullableMarriage = value;

                    // subscribe new
                    if (_listNullableMarriage != null)
                    {
                        _listNullableMarriage.AddedValueItem += ListNullableMarriageOnAddedValueItem;
                        _listNullableMarriage.RemovedValueItem += ListNullableMarriageOnRemovedValueItem;
                    }
                }
            }
        }
        
        /// <summary>
        /// Clears HusbandListNullableMarriageId on the removed marriage, which must be non-null.
        /// </summary>
        private void ListNullableMarriageOnRemovedValueItem(MarriageListModelValueNode childNode)
        {
            childNode.Value.HusbandListNullableMarriageId.Value = null;
        }
        
        /// <summary>
        /// Sets HusbandListNullableMarriageId on the added marriage to this husband's current Id.
        /// </summary>
        private void ListNullableMarriageOnAddedValueItem(MarriageListModelValueNode childNode)
        {
            childNode.Value.HusbandListNullableMarriageId.Value = Id.Value;
        }
        
        /// <summary>
        /// Same list subscription pattern, applied to house nodes.
        /// </summary>
        public virtual HouseModelValueNodeCollectionValueNode Houses
        {
    		get
    		{
                return _houses;
    		}
            protected set
            {
                if (_houses != value)
                {
                    // unsubscribe current
                    if (_houses != null)
                    {
                        _houses.AddedValueItem -= HousesOnAddedValueItem;
                        _houses.RemovedValueItem -= HousesOnRemovedValueItem;
                    }

                    _houses = value;

                    // subscribe new
                    if (_houses != null)
                    {
                        _houses.AddedValueItem += HousesOnAddedValueItem;
                        _houses.RemovedValueItem += HousesOnRemovedValueItem;
                    }
                }
            }
        }
        
        /// <summary>
        /// Clears HusbandHousesId on the removed house; the node must carry a house.
        /// </summary>
        private void HousesOnRemovedValueItem(HouseModelValueNode childNode)
        {
            childNode.Value.HusbandHousesId.Value = null;
        }
        
        /// <summary>
        /// Sets HusbandHousesId on the added house to this husband's current Id.
        /// </summary>
        private void HousesOnAddedValueItem(HouseModelValueNode childNode)
        {
            childNode.Value.HusbandHousesId.Value = Id.Value;
        }
        
        /// <summary>
        /// Gets a value indicating whether this node model is dirty.
        /// </summary>
        public override bool IsDirty
        {
            get
            {
                // True once the base reports a change or any of the five child nodes does; ||
                // stops at the first dirty one, and every node is dereferenced without a null
                // check, so all five must stay assigned as the constructor leaves them.
                return base.IsDirty
                || _simpleMarriage.IsDirty
                || _simpleNullableMarriage.IsDirty
                || _listMarriage.IsDirty
                || _listNullableMarriage.IsDirty
                || _houses.IsDirty;
            }
        }
        #endregion
        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="HusbandModelGenerated"/> class.
        /// </summary>
        public HusbandModelGenerated()
        {
            // Assigning through the properties rather than the fields attaches the sync handlers;
            // AddChildNode then registers each node under this model.
            SimpleMarriage = new MarriageModelValueNode();
            this.AddChildNode(SimpleMarriage);
            SimpleNullableMarriage = new MarriageModelValueNode();
            this.AddChildNode(SimpleNullableMarriage);
            ListMarriage = new MarriageListModelValueNodeCollectionValueNode();
            this.AddChildNode(ListMarriage);
            ListNullableMarriage = new MarriageListModelValueNodeCollectionValueNode();
            this.AddChildNode(ListNullableMarriage);
            Houses = new HouseModelValueNodeCollectionValueNode();
            this.AddChildNode(Houses);
            
            // HusbandModelValidator supplies the validation rules; its generated OnValidate
            // accepts every node.
            Validator = new HusbandModelValidator();
        }

        #endregion

        #region Methods

        /// <summary>
        /// Creates a new object that is a copy of the current instance.
        /// </summary>
        /// <returns>
        /// A new object that is a copy of this instance.
        /// </returns>
        public override object Clone()
        {
            // Plain Clone keeps the Id and does not mark the copy as new, so the copy stands for
            // the same record.
            return Clone(false);
        }

        /// <summary>
        /// Creates a new object that is a copy of the current instance.
        /// </summary>
        /// <param name="markAsNew">if set to <c>true</c> then clone will be marked as new.</param>
        /// <returns>
        /// A new object that is a copy of this instance.
        /// </returns>
        public virtual HusbandModel Clone(bool markAsNew)
        {
            // The new model's constructor already supplies five empty child nodes, which are
            // filled below.
            HusbandModel clone = new HusbandModel();
            // Id is copied before the children so that they are linked to it and, unless
            // markAsNew is set, the clone matches this record.
            clone.Id.Value = Id.Value;
            if (markAsNew)
            {
                clone.MarkNew();
                // Random id. Id = 0 may collide with entities with manually set Id
                clone.Id = GenerateRandomId();
            }
            
            // Each single marriage is deep-copied with the same markAsNew flag; an empty node
            // leaves a null value on the clone.
            clone.SimpleMarriage.Value = SimpleMarriage.HasValue ? SimpleMarriage.Value.Clone(markAsNew) : default(MarriageModel);
            clone.SimpleNullableMarriage.Value = SimpleNullableMarriage.HasValue ? SimpleNullableMarriage.Value.Clone(markAsNew) : default(MarriageModel);
            
            // A list is rebuilt only when the source holds at least one item; an empty or
            // valueless source leaves the clone's list node as its constructor made it. Each item
            // gets a new value node wrapping a cloned marriage.
            if (ListMarriage.HasValue && ListMarriage.Value.ChildNodesCount > 0)
            {
                clone.ListMarriage.Value = new NodeBase<MarriageListModelValueNode>();
                foreach (MarriageListModelValueNode item in ListMarriage.Value)
                {
                    clone.ListMarriage.Value.AddChildNode(new MarriageListModelValueNode(item.Value.Clone(markAsNew)));
                }
            }
            if (ListNullableMarriage.HasValue && ListNullableMarriage.Value.ChildNodesCount > 0)
            {
                clone.ListNullableMarriage.Value = new NodeBase<MarriageListModelValueNode>();
                foreach (MarriageListModelValueNode item in ListNullableMarriage.Value)
                {
                    clone.ListNullableMarriage.Value.AddChildNode(new MarriageListModelValueNode(item.Value.Clone(markAsNew)));
                }
            }
            // Houses follow the same rule, with each house cloned using the same markAsNew flag.
            if (Houses.HasValue && Houses.Value.ChildNodesCount > 0)
            {
                clone.Houses.Value = new NodeBase<HouseModelValueNode>();
                foreach (HouseModelValueNode item in Houses.Value)
                {
                    clone.Houses.Value.AddChildNode(new HouseModelValueNode(item.Value.Clone(markAsNew)));
                }
            }

            return clone;
        }
        #endregion
    }
}
