/*
 * Defines the row model for a houses-for-sale query result: Name, NumberOfRooms and Id nodes,
 * created and registered as children in the constructor. IsDirty combines the base flag with each
 * node's flag. Unlike the House model, it derives from MVCModelBase and declares its own Id field.
 * A validator base that accepts every row, plus value-node and collection bases, complete the set.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace AlraBex.Mvc.Test.Models.Generated {
    [Serializable()]
    public abstract class HousesForSaleQueryResultSetModelGenerated : MVCModelBase
    {
        private StringValueNode _name;
        private Int32ValueNode _numberOfRooms;
        /// <summary>
        /// Id is held in its own field here, next to the other result columns, and is included in
        /// IsDirty like them.
        /// </summary>
        private Int64ValueNode _id;

        
        public virtual StringValueNode Name
        {
            get { return _name; }
            protected set
            {
                _name = value;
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
        
        public virtual Int64ValueNode Id
        {
            get { return _id; }
            protected set
            {
                _id = value;
            }
        }

        public override bool IsDirty
        {
            get
            {
                // This stops at the first dirty source, so a change to any one of the three nodes
                // marks the row dirty.
                return base.IsDirty || this._name.IsDirty || this._numberOfRooms.IsDirty || this._id.IsDirty;
            }
        }

        public HousesForSaleQueryResultSetModelGenerated() : base()
        {
            // Each node is created before AddChildNode receives it, and the validator is set only
            // once all three exist.
            this.Name = new StringValueNode();
            this.AddChildNode(this.Name);
            this.NumberOfRooms = new Int32ValueNode();
            this.AddChildNode(this.NumberOfRooms);
            this.Id = new Int64ValueNode();
            this.AddChildNode(this.Id);

            this.Validator = new HousesForSaleQueryResultSetModelValidator();
        }
    }


    /// <summary>
    /// Used to provide validation functionalities.
    /// </summary>
    [Serializable()]
    public abstract class HousesForSaleQueryResultSetModelValidatorGenerated : NodeValidator<HousesForSaleQueryResultSetModel>
    {
        
        /// <summary>
        /// This returns true for every row, because no check ever changes isValid.
        /// </summary>
        protected override bool OnValidate(HousesForSaleQueryResultSetModel node)
        {
            var isValid = true;

            return isValid;
        }

    }

    /// <summary>
    /// Value node to contain a serializable type of HousesForSaleQueryResultSetModel<br />
    /// </summary>
    [Serializable()]
    public abstract class HousesForSaleQueryResultSetModelValueNodeGenerated : MVCModelValueNodeBase<HousesForSaleQueryResultSetModel>
    {
        public HousesForSaleQueryResultSetModelValueNodeGenerated() : base()
        {
        }

        /// <summary>
        /// This wraps an existing row model through the base constructor, while the parameterless
        /// form above starts empty.
        /// </summary>
        public HousesForSaleQueryResultSetModelValueNodeGenerated(HousesForSaleQueryResultSetModel value)
            : base(value)
        {
        }
    }

    /// <summary>
    /// A collection of items of type HousesForSaleQueryResultSetModel<br />
    /// </summary>
    [Serializable()]
    public abstract class HousesForSaleQueryResultSetModelCollectionGenerated : NodeBase<HousesForSaleQueryResultSetModel>
    {
        /// <summary>
        /// The constructor is protected, so only subclasses such as
        /// HousesForSaleQueryResultSetModelCollection can be built.
        /// </summary>
        protected HousesForSaleQueryResultSetModelCollectionGenerated() { }
    }


    /// <summary>
    /// A collection of value node items of type HousesForSaleQueryResultSetModelValueNode<br />
    /// </summary>
    [Serializable()]
    public abstract class HousesForSaleQueryResultSetModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<HousesForSaleQueryResultSetModelValueNode, HousesForSaleQueryResultSetModel>
    {
        protected HousesForSaleQueryResultSetModelValueNodeCollectionValueNodeGenerated() { }
    }

}
