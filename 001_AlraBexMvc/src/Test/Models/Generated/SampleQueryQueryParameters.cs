/*
 * Defines a serializable query parameters model with one BooleanValueNode child, GetAuditFields.
 * It also defines the model's validator and the value-node, collection and value-node-collection
 * base types built on it. The constructor creates GetAuditFields and registers it as a child node
 * before attaching SampleQueryQueryParametersModelValidator. IsDirty combines the base flag with
 * that node's own flag. The validator adds no rules of its own, so it always succeeds.
 */
using System;
using System.Dynamic;
using Fenlalio.CommonLibrary;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcLib.STS;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using AlraBex.Mvc.Test.Models;

namespace AlraBex.Mvc.Test.Models.Generated
{
    #region MVC Model

    [Serializable]
    public abstract partial class SampleQueryQueryParametersModelGenerated : Fenlalio.CommonLibrary.MvcLib.Models.MVCModelBase
    {
        #region Fields

        /// <summary>
        /// Backing node for GetAuditFields. It is created in the constructor, and IsDirty reads it
        /// directly.
        /// </summary>
        BooleanValueNode _getAuditFields;

        #endregion
        #region Public Properties
        
        public virtual BooleanValueNode GetAuditFields { 
            get
            {
                return _getAuditFields; 
            }
            protected set
            {
                _getAuditFields = value;
            }
        }
        /// <summary>
        /// Reports a change when either the base model or GetAuditFields has changed; for example,
        /// toggling only the flag makes the whole model dirty.
        /// </summary>
        public override bool IsDirty {
            get
            {
                return base.IsDirty || _getAuditFields.IsDirty;
            }
        }
        #endregion Public Properties
        #region Constructors

        public SampleQueryQueryParametersModelGenerated() {
        
            this.GetAuditFields = new BooleanValueNode();
         
            // The node is built first so that AddChildNode registers a real node, not null, in the
            // model's tree.
            this.AddChildNode(this.GetAuditFields);

            // The validator is attached after the child node is in place.
            this.Validator = new SampleQueryQueryParametersModelValidator();
        }

        #endregion Constructors
        #region Methods

        

        #endregion Methods

        
    }

    #endregion Partial MVC  Model Class

    #region MVC Model Validator

    [Serializable]
    public abstract partial class SampleQueryQueryParametersModelValidatorGenerated : NodeValidator<SampleQueryQueryParametersModel>
    {
        /// <summary>
        /// No field rules are checked here, so this always returns true.
        /// </summary>
        protected override bool OnValidate(SampleQueryQueryParametersModel node)
        {
            bool success = true;
            
            return success;
        }
    }
    #endregion Partial MVC Model Validator Class

    // Node value
    #region Partial MVC Model Value Node Class

    [Serializable]
    public abstract partial class SampleQueryQueryParametersModelValueNodeGenerated : Fenlalio.CommonLibrary.MvcLib.Models.MVCModelValueNodeBase<SampleQueryQueryParametersModel>
    {
        /// <summary>
        /// Creates a node with no parameters model value.
        /// </summary>
        public SampleQueryQueryParametersModelValueNodeGenerated() {
        }

        /// <summary>
        /// Wraps an existing parameters model as the node's value by forwarding it to the base
        /// constructor.
        /// </summary>
        public SampleQueryQueryParametersModelValueNodeGenerated(SampleQueryQueryParametersModel value) : base(value) {
        }
    }

    #endregion Partial MVC Model Value Node Class

    // Leaf node
    #region Partial MVC Model Value Node Class

    [Serializable]
    public abstract partial class SampleQueryQueryParametersModelCollectionGenerated: NodeBase<SampleQueryQueryParametersModel>
    {
    }

    #endregion

    // Leaf node collection
    #region Partial MVC Model Value Node Class

    [Serializable]
    public abstract partial class SampleQueryQueryParametersModelValueNodeCollectionValueNodeGenerated : Fenlalio.CommonLibrary.MvcLib.Models.MVCModelValueNodeCollectionBase<SampleQueryQueryParametersModelValueNode, SampleQueryQueryParametersModel>
    {
    }

    #endregion Partial MVC Model Value Node Class
}
