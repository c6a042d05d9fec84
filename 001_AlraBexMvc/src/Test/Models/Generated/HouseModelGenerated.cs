/*
 * Defines the House model as a tree of typed value nodes, one per field, along with its validator,
 * value-node and collection bases. The constructor creates each node, registers it as a child, and
 * then attaches a HouseModelValidator. IsDirty reports a change when the base or any field node is
 * dirty. Clone copies every field value, including the inherited Id, into a new HouseModel. It can
 * also mark that copy as new and give it a fresh Id.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace AlraBex.Mvc.Test.Models.Generated {
    [Serializable()]
    public abstract class HouseModelGenerated : MVCEntityModelBase
    {
        /// <summary>
        /// Each property returns one of these fields, and all are assigned once in the constructor.
        /// IsDirty reads the fields directly, so it relies on that assignment having happened.
        /// </summary>
        private BooleanValueNode _isForSale;
        private StringValueNode _viewDescription;
        private Int32ValueNode _numberOfRooms;
        private DateTimeValueNode _buildDate;
        private StringValueNode _name;
        private Int64ValueNode _husbandHousesId;
        private Int64ValueNode _wifeHousesId;

        
        /// <summary>
        /// The setters are protected, so outside code changes data through each node's Value, as
        /// Clone does, rather than by swapping nodes.
        /// </summary>
        public virtual BooleanValueNode IsForSale
        {
            get { return _isForSale; }
            protected set
            {
                _isForSale = value;
            }
        }
        
        public virtual StringValueNode ViewDescription
        {
            get { return _viewDescription; }
            protected set
            {
                _viewDescription = value;
            }
        }
        
        public virtual Int32ValueNode NumberOfRooms
        {
            get { return _numberOfRooms; }
            protected set
            {
                _numberOfRooms = value;
            }
        }
        
        public virtual DateTimeValueNode BuildDate
        {
            get { return _buildDate; }
            protected set
            {
                _buildDate = value;
            }
        }
        
        public virtual StringValueNode Name
        {
            get { return _name; }
            protected set
            {
                _name = value;
            }
        }
        
        public virtual Int64ValueNode HusbandHousesId
        {
            get { return _husbandHousesId; }
            protected set
            {
                _husbandHousesId = value;
            }
        }
        
        public virtual Int64ValueNode WifeHousesId
        {
            get { return _wifeHousesId; }
            protected set
            {
                _wifeHousesId = value;
            }
        }

        public override bool IsDirty
        {
            get
            {
                // This stops at the first dirty source. Id is not listed here, so a change to it
                // counts only if base.IsDirty covers it.
                return base.IsDirty || this._isForSale.IsDirty || this._viewDescription.IsDirty || this._numberOfRooms.IsDirty || this._buildDate.IsDirty || this._name.IsDirty || this._husbandHousesId.IsDirty || this._wifeHousesId.IsDirty;
            }
        }

        public HouseModelGenerated() : base()
        {
            // Each node is created first and then passed to AddChildNode, so the model's tree
            // holds all seven field nodes from construction on.
            this.IsForSale = new BooleanValueNode();
            this.AddChildNode(this.IsForSale);
            this.ViewDescription = new StringValueNode();
            this.AddChildNode(this.ViewDescription);
            this.NumberOfRooms = new Int32ValueNode();
            this.AddChildNode(this.NumberOfRooms);
            this.BuildDate = new DateTimeValueNode();
            this.AddChildNode(this.BuildDate);
            this.Name = new StringValueNode();
            this.AddChildNode(this.Name);
            this.HusbandHousesId = new Int64ValueNode();
            this.AddChildNode(this.HusbandHousesId);
            this.WifeHousesId = new Int64ValueNode();
            this.AddChildNode(this.WifeHousesId);

            // The validator is attached only after every field node exists.
            this.Validator = new HouseModelValidator();
        }

        public override object Clone()
        {
            // The parameterless Clone keeps the source's Id and does not mark the copy as new.
            return this.Clone(false);
        }

        /// <summary>
        /// This always builds a HouseModel, whatever the runtime type of this is. It copies Value
        /// from node to node, so the copy keeps its own node instances rather than sharing the
        /// source's.
        /// </summary>
        public virtual HouseModel Clone(bool markAsNew)
        {
            HouseModel result = new HouseModel();
            
            result.IsForSale.Value = this.IsForSale.Value;
            result.ViewDescription.Value = this.ViewDescription.Value;
            result.NumberOfRooms.Value = this.NumberOfRooms.Value;
            result.BuildDate.Value = this.BuildDate.Value;
            result.Name.Value = this.Name.Value;
            result.Id.Value = this.Id.Value;
            result.HusbandHousesId.Value = this.HusbandHousesId.Value;
            result.WifeHousesId.Value = this.WifeHousesId.Value;
            
    
            // When markAsNew is true, the copy is marked new and its Id node is replaced by what
            // GenerateRandomId returns. The Id value copied above is therefore discarded.
            if(markAsNew){
                result.MarkNew();
                result.Id = GenerateRandomId();
            }

            return result;
        }
    }


    /// <summary>
    /// Used to provide validation functionalities.
    /// </summary>
    [Serializable()]
    public abstract class HouseModelValidatorGenerated : NodeValidator<HouseModel>
    {
        
        /// <summary>
        /// This accepts every HouseModel: isValid starts true and no check changes it.
        /// </summary>
        protected override bool OnValidate(HouseModel node)
        {
            var isValid = true;

            return isValid;
        }

    }

    /// <summary>
    /// Value node to contain a serializable type of HouseModel<br />
    /// </summary>
    [Serializable()]
    public abstract class HouseModelValueNodeGenerated : MVCEntityModelValueNodeBase<HouseModel>
    {
        public HouseModelValueNodeGenerated() : base()
        {
        }

        /// <summary>
        /// This wraps an existing HouseModel through the base constructor, while the parameterless
        /// form starts the node empty.
        /// </summary>
        public HouseModelValueNodeGenerated(HouseModel value)
            : base(value)
        {
        }
    }

    /// <summary>
    /// House This is the main collection class that will serve as a EntityModel<br />
    /// The items of the collection are HouseModel objects.
    /// ValueNode: HouseModelValueNode
    /// ValueNodeCollection: HouseModelValueNodeCollectionValueNode
    /// </summary>
    [Serializable()]
    public abstract class HouseModelCollectionGenerated : NodeBase<HouseModel>
    {
        /// <summary>
        /// The constructor is protected, so only subclasses such as HouseModelCollection can be
        /// instantiated.
        /// </summary>
        protected HouseModelCollectionGenerated() { }
    }


    /// <summary>
    /// A collection of value node items of type HouseModelValueNode<br />
    /// </summary>
    [Serializable()]
    public abstract class HouseModelValueNodeCollectionValueNodeGenerated : MVCEntityModelValueNodeCollectionBase<HouseModelValueNode, HouseModel>
    {
        protected HouseModelValueNodeCollectionValueNodeGenerated() { }
    }

}
