/*
 * Defines the quick-search parameter model as a node holding two child value nodes, a search
 * string and an enum attribute, along with its validator, a value-node wrapper and two collection
 * bases. The constructor creates both children, registers each with AddChildNode, and then
 * attaches a QuickSearchQueryParametersModelValidator. IsDirty folds the children's flags into the
 * base flag. The concrete subclasses in QuickSearchQueryParametersModel.cs add nothing beyond
 * constructors.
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
    public abstract class QuickSearchQueryParametersModelGenerated : MVCModelBase
    {
        private StringValueNode _searchCriteria;
        /// <summary>
        /// The setter is protected, so only this type and its subclasses can replace the node.
        /// </summary>
        public virtual StringValueNode SearchCriteria 
        {
            get { return _searchCriteria; }
            protected set { _searchCriteria = value; }
        }
        
        private EnumAttributeValueNode _enumAtt;
        public virtual EnumAttributeValueNode EnumAtt 
        {
            get { return _enumAtt; }
            protected set { _enumAtt = value; }
        }
        
        /// <summary>
        /// True if the base reports a change or either child does, and evaluation stops at the
        /// first true. Both fields are read directly, so they must be non-null, which the
        /// constructor provides.
        /// </summary>
        override public bool IsDirty
        {
            get { return base.IsDirty || _searchCriteria.IsDirty  || _enumAtt.IsDirty ; }
        }

        public QuickSearchQueryParametersModelGenerated()
            : base()
        {
            SearchCriteria = new StringValueNode();
            this.AddChildNode(SearchCriteria);
            EnumAtt = new EnumAttributeValueNode();
            this.AddChildNode(EnumAtt);
            // Set after both children exist, so the validator is in place once construction
            // finishes. The concrete QuickSearchQueryParametersModelValidator keeps the
            // always-true check below.
            base.Validator = new QuickSearchQueryParametersModelValidator();
        }
    }

    [Serializable()]
    public abstract class QuickSearchQueryParametersModelValidatorGenerated : NodeValidator<QuickSearchQueryParametersModel>
    {
        protected override bool OnValidate(QuickSearchQueryParametersModel node)
        {
           bool isValid = true;
           return isValid;
        }
    }

    [Serializable()]
    public abstract class QuickSearchQueryParametersModelValueNodeGenerated : MVCModelValueNodeBase<QuickSearchQueryParametersModel>
    {
        public QuickSearchQueryParametersModelValueNodeGenerated() : base()
        {
        }
        public QuickSearchQueryParametersModelValueNodeGenerated(QuickSearchQueryParametersModel value)
            : base(value)
        {
        }
    }

    [Serializable()]
    public abstract class QuickSearchQueryParametersModelCollectionGenerated : NodeBase<QuickSearchQueryParametersModel>
    {
        protected QuickSearchQueryParametersModelCollectionGenerated() : base() { }
    }

    [Serializable()]
    public abstract class QuickSearchQueryParametersModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<QuickSearchQueryParametersModelValueNode, QuickSearchQueryParametersModel>
    {
        protected QuickSearchQueryParametersModelValueNodeCollectionValueNodeGenerated() : base() { }
    }
}
