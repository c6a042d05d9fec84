/*
 * Defines a serializable entity model with one child node, Name, which holds a string value. It
 * also defines the model's validator and the value-node, collection and value-node-collection base
 * types built on it. The constructor creates Name, registers it as a child and attaches a
 * SampleEntityModelValidator, so a new model is ready for change tracking and validation. IsDirty
 * reports a change when either the base model or Name has changed. Clone copies Name and Id into a
 * fresh SampleEntityModel and can mark the copy as new with a random Id. The validator flags Name
 * when the validation context asks for its required rule and Name is empty.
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
    #region MVC Entity Model

    [Serializable]
    public abstract partial class SampleEntityModelGenerated : Fenlalio.CommonLibrary.MvcLib.Models.MVCEntityModelBase
    {
        #region Fields

        /// <summary>
        /// Backing node for Name. It is set in the constructor and then read by IsDirty, Clone and
        /// the validator.
        /// </summary>
        StringValueNode _name;

        #endregion
        #region Public Properties
        
        public virtual StringValueNode Name { 
            get
            {
                return _name; 
            }
            protected set
            {
                _name = value;
            }
        }
        /// <summary>
        /// True if the base reports a change or the Name node does; for example, editing only Name
        /// makes the model dirty even while base.IsDirty is false.
        /// </summary>
        public override bool IsDirty {
            get
            {
                return base.IsDirty || _name.IsDirty;
            }
        }
        #endregion Public Properties
        #region Constructors

        /// <summary>
        /// Name is created before AddChildNode, so a real node is registered rather than null. The
        /// validator is attached last.
        /// </summary>
        public SampleEntityModelGenerated() {
        
            this.Name = new StringValueNode();
         
            this.AddChildNode(this.Name);

            this.Validator = new SampleEntityModelValidator();
        }

        #endregion Constructors
        #region Methods

        

        #endregion Methods

        #region Public Methods

        /// <summary>
        /// A plain clone keeps the source Id and does not mark the copy as new.
        /// </summary>
        public override object Clone()
        {

            return this.Clone(false);

        }

        /// <summary>
        /// Builds a concrete SampleEntityModel and copies only the Name and Id values into it;
        /// other state on the source is not copied here.
        /// </summary>
        public virtual SampleEntityModel Clone(bool markAsNew)
        {

            SampleEntityModel model = new SampleEntityModel();
            model.Name.Value = this.Name.Value;
            
            model.Id.Value = this.Id.Value;
            
            // When markAsNew is true, the copy is flagged as new and its Id node is replaced by
            // GenerateRandomId(), so the Id copied above is dropped. When it is false, the copy
            // keeps the source Id.
            if (markAsNew)
            {
                model.MarkNew();
                model.Id = GenerateRandomId();
                    
            }           

            return model;

        }

        #endregion Public Methods

    }

    #endregion Partial MVC Entity Model Class

    #region MVC Entity Model Validator

    [Serializable]
    public abstract partial class SampleEntityModelValidatorGenerated : NodeValidator<SampleEntityModel>
    {
        /// <summary>
        /// Returns false and attaches an error message to Name only when all three checks hold: the
        /// context wants Name validated, it wants the "required1" rule applied, and Name has no
        /// value. Otherwise the model passes.
        /// </summary>
        protected override bool OnValidate(SampleEntityModel node)
        {
            bool success = true;

            if (NodeValidationContext.ShouldValidateNode(node.Name) && NodeValidationContext.ShouldValidateNodeRule(node.Name,"required1") && !node.Name.HasValue)
            {
                success = false;
                ValidationHelper.AddValidationErrorMessage(node.Name, ValidationMessagesTypeEnum.Error, "Fix this node.Name");
            }
            return success;
        }
    }
    #endregion Partial MVC Entity Model Validator Class

    // Node value
    #region Partial MVC Entity Model Value Node Class
    [Serializable]
    public abstract partial class SampleEntityModelValueNodeGenerated : Fenlalio.CommonLibrary.MvcLib.Models.MVCEntityModelValueNodeBase<SampleEntityModel>
    {
        /// <summary>
        /// Both constructors only forward to the base value-node type; the second one wraps an
        /// existing SampleEntityModel as the node's value.
        /// </summary>
        public SampleEntityModelValueNodeGenerated() {
        }

        public SampleEntityModelValueNodeGenerated(SampleEntityModel value) : base(value) {
        }
    }

    #endregion Partial MVC Entity Model Value Node Class

    // Leaf node
    #region Partial MVC Entity Model Value Node Class

    [Serializable]
    public abstract partial class SampleEntityModelCollectionGenerated: NodeBase<SampleEntityModel>
    {
    }

    #endregion

    // Leaf node collection
    #region Partial MVC Entity Model Value Node Class

    [Serializable]
    public abstract partial class SampleEntityModelValueNodeCollectionValueNodeGenerated : Fenlalio.CommonLibrary.MvcLib.Models.MVCEntityModelValueNodeCollectionBase<SampleEntityModelValueNode, SampleEntityModel>
    {
    }

    #endregion Partial MVC Entity Model Value Node Class
}
