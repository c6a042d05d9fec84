/*
 * Holds a marriage model's five value nodes, one text and four 64-bit integer, as children of an
 * MVCEntityModelBase tree. The constructor creates and registers each node and then attaches the
 * validator, so the properties are non-null from then on. IsDirty reports a change when the base
 * or any of the five nodes does. Clone builds a fresh MarriageModel and copies each value across,
 * and can optionally turn the copy into a new entity with a random Id.
 */
using System;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.Models;

namespace AlraBex.Mvc.Test.Models.Generated 
{
    /// <summary>
    /// Class MarriageModel, this class represent a simple model
    /// </summary>
    [Serializable()]
    public abstract partial class MarriageModelGenerated : MVCEntityModelBase
    {        
        #region Private Members

        /// <summary>
        /// Backing fields for the five node properties; the constructor fills each one, and the
        /// protected setters let only this class and its subclasses replace a node.
        /// </summary>
        private StringValueNode _churchName;
        private Int64ValueNode _husbandSimpleMarriageId;
        private Int64ValueNode _husbandSimpleNullableMarriageId;
        private Int64ValueNode _wifeSimpleMarriageId;
        private Int64ValueNode _wifeSimpleNullableMarriageId;

        #endregion

        #region Public Properties

        public virtual StringValueNode ChurchName
        {
            get
            {
                return _churchName;
            }
            protected set
            {
                _churchName = value;
            }
        }

        public virtual Int64ValueNode HusbandSimpleMarriageId
        {
            get
            {
                return _husbandSimpleMarriageId;
            }
            protected set
            {
                _husbandSimpleMarriageId = value;
            }
        }

        public virtual Int64ValueNode HusbandSimpleNullableMarriageId
        {
            get
            {
                return _husbandSimpleNullableMarriageId;
            }
            protected set
            {
                _husbandSimpleNullableMarriageId = value;
            }
        }

        public virtual Int64ValueNode WifeSimpleMarriageId
        {
            get
            {
                return _wifeSimpleMarriageId;
            }
            protected set
            {
                _wifeSimpleMarriageId = value;
            }
        }

        public virtual Int64ValueNode WifeSimpleNullableMarriageId
        {
            get
            {
                return _wifeSimpleNullableMarriageId;
            }
            protected set
            {
                _wifeSimpleNullableMarriageId = value;
            }
        }


        #endregion
        #region  Methods
        public override Boolean IsDirty
        {
            get
            {
                // Short-circuits at the first dirty part, checking base state first and then the
                // five nodes in declaration order. Each field is dereferenced, so every node must
                // stay non-null after construction.
                return base.IsDirty || _churchName.IsDirty || _husbandSimpleMarriageId.IsDirty || _husbandSimpleNullableMarriageId.IsDirty || _wifeSimpleMarriageId.IsDirty || _wifeSimpleNullableMarriageId.IsDirty;
            }
        }
        #endregion 
        #region  Constructors
        public MarriageModelGenerated()
        {
            // One create-then-register pair per node; the validator is attached only after all
            // five nodes exist.
            ChurchName = new StringValueNode();
            AddChildNode(ChurchName);
            HusbandSimpleMarriageId = new Int64ValueNode();
            AddChildNode(HusbandSimpleMarriageId);
            HusbandSimpleNullableMarriageId = new Int64ValueNode();
            AddChildNode(HusbandSimpleNullableMarriageId);
            WifeSimpleMarriageId = new Int64ValueNode();
            AddChildNode(WifeSimpleMarriageId);
            WifeSimpleNullableMarriageId = new Int64ValueNode();
            AddChildNode(WifeSimpleNullableMarriageId);
            Validator = new MarriageModelValidator();
        }
        #endregion

        public override object Clone()
        {
            // The plain clone keeps the source Id, so the copy stands for the same entity.
            return Clone(false);
        }
        public virtual MarriageModel Clone(Boolean markAsNew)
        {
            // The new instance's constructor builds its own nodes, so only values are copied and
            // no node is shared with the source.
            MarriageModel outValue = new MarriageModel();
            outValue.ChurchName.Value = ChurchName.Value;
            ((ValueNodeBase<Nullable<long>, INode>)outValue.Id).Value = ((ValueNodeBase<Nullable<long>, INode>)Id).Value;
            outValue.HusbandSimpleMarriageId.Value = HusbandSimpleMarriageId.Value;
            outValue.HusbandSimpleNullableMarriageId.Value = HusbandSimpleNullableMarriageId.Value;
            outValue.WifeSimpleMarriageId.Value = WifeSimpleMarriageId.Value;
            outValue.WifeSimpleNullableMarriageId.Value = WifeSimpleNullableMarriageId.Value;
            // With markAsNew the Id copied above is overwritten: MarkNew flags the clone as new
            // and GenerateRandomId gives it its own Id, so the clone no longer carries the
            // source's Id.
            if (markAsNew)
            {
                outValue.MarkNew();
                outValue.Id = MVCEntityModelBase.GenerateRandomId();
            }
            return outValue;
        }
    }
}
