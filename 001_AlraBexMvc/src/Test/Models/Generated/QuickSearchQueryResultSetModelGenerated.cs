/*
 * Defines the quick-search result row model as a node with a string Name child and a 64-bit Id
 * child, along with its validator, a value-node wrapper and two collection bases. Construction
 * creates and registers both children before attaching the validator, and IsDirty combines the
 * base flag with theirs.
 */
using System;

using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;


using AlraBex.Mvc.Test.Models.Generated;

namespace AlraBex.Mvc.Test.Models.Generated
{ 
    [Serializable()]
    public abstract class QuickSearchQueryResultSetModelGenerated : MVCModelBase
    {
        private StringValueNode _name;
        public virtual StringValueNode Name 
        {
            get { return _name; }
            protected set { _name = value; }
        }
        
        private Int64ValueNode _id;
        public virtual Int64ValueNode Id 
        {
            get { return _id; }
            protected set { _id = value; }
        }
        
        /// <summary>
        /// This is a short-circuiting OR, so a change to Name is enough and Id is then not read.
        /// Both nodes must stay non-null for this property to be read.
        /// </summary>
        override public bool IsDirty
        {
            get { return base.IsDirty || _name.IsDirty  || _id.IsDirty ; }
        }

        public QuickSearchQueryResultSetModelGenerated()
            : base()
        {
            Name = new StringValueNode();
            this.AddChildNode(Name);
            Id = new Int64ValueNode();
            this.AddChildNode(Id);
            // Each child is registered right after it is created, so the tree holds the same
            // instances the properties return.
            base.Validator = new QuickSearchQueryResultSetModelValidator();
        }
    }

    [Serializable()]
    public abstract class QuickSearchQueryResultSetModelValidatorGenerated : NodeValidator<QuickSearchQueryResultSetModel>
    {
        /// <summary>
        /// Adds no rule, so OnValidate returns true for every result row.
        /// </summary>
        protected override bool OnValidate(QuickSearchQueryResultSetModel node)
        {
           bool isValid = true;
           return isValid;
        }
    }

    [Serializable()]
    public abstract class QuickSearchQueryResultSetModelValueNodeGenerated : MVCModelValueNodeBase<QuickSearchQueryResultSetModel>
    {
        public QuickSearchQueryResultSetModelValueNodeGenerated() : base()
        {
        }
        public QuickSearchQueryResultSetModelValueNodeGenerated(QuickSearchQueryResultSetModel value)
            : base(value)
        {
        }
    }

    [Serializable()]
    public abstract class QuickSearchQueryResultSetModelCollectionGenerated : NodeBase<QuickSearchQueryResultSetModel>
    {
        protected QuickSearchQueryResultSetModelCollectionGenerated() : base() { }
    }

    [Serializable()]
    public abstract class QuickSearchQueryResultSetModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<QuickSearchQueryResultSetModelValueNode, QuickSearchQueryResultSetModel>
    {
        protected QuickSearchQueryResultSetModelValueNodeCollectionValueNodeGenerated() : base() { }
    }
}
