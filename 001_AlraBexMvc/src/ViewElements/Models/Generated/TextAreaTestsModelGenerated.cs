/*
 * Holds the state of a text area test model as a tree node. The init action and the perspective
 * are nullable, and their getters fall back to Index and Default. Three value nodes are created in
 * the constructor and registered as children: two Int32 nodes and one string node. The constructor
 * also names the node and attaches a validator, and IsDirty reports true when the base flag or any
 * child's flag is set.
 */
namespace AlraBex.Mvc.ViewElements.Models.Generated {
    using System;
    using AlraBex.Mvc.ViewElements.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    
    [Serializable()]
    public abstract class TextAreaTestsModelGenerated : MVCInstanceModelBase {
        /// <summary>
        /// Null until read or set. The InitAction getter stores Index here on first read when
        /// nothing was passed in.
        /// </summary>
        private Nullable<TextAreaTestsInitActionEnum> _initAction;
        /// <summary>
        /// Stays null until assigned. The CurrentPerspective getter returns Default for null
        /// without storing it.
        /// </summary>
        private System.Nullable<TextAreaTestsPerspectiveEnum> _enumCurrentPerspective = default(System.Nullable<TextAreaTestsPerspectiveEnum>);
        private Int32ValueNode _textAreaMaxLength;
        /// <summary>
        /// An Int32ValueNode despite its name, so it holds an integer rather than text.
        /// </summary>
        private Int32ValueNode _textAreaText;
        private StringValueNode _textAreaExceddedLimitText;
        
/// <summary>
            /// Gets/sets init action for model.
            /// </summary>
            public TextAreaTestsInitActionEnum InitAction 
            {
                // The first read with an empty field writes Index into it, so later reads and any
                // serialization see Index instead of null.
                get 
                {
                    if ((this._initAction.HasValue == false)) 
                    {
                        this._initAction = TextAreaTestsInitActionEnum.Index;
                    }
                    return this._initAction.Value;
                }
                set 
                {
                    this._initAction = value;
                }
            }
        
/// <summary>
            /// Gets/sets current perspective enum value.
            /// </summary>
            public TextAreaTestsPerspectiveEnum CurrentPerspective 
            {
                // Returns Default while the field is null. A model built with a null perspective
                // keeps reporting Default until one is set.
                get 
                {
                    if ((this._enumCurrentPerspective.HasValue == false)) 
                    {
                        return TextAreaTestsPerspectiveEnum.Default;
                    }
                    return this._enumCurrentPerspective.Value;
                }
                set 
                {
                    this._enumCurrentPerspective = value;
                }
            }
        
/// <summary>
            /// Gets/sets property value.
            /// </summary>
            public virtual Int32ValueNode TextAreaMaxLength 
            {
                get 
                {
                    return this._textAreaMaxLength;
                }
                protected set 
                {
                    this._textAreaMaxLength = value;
                }
            }
        
/// <summary>
            /// Gets/sets property value.
            /// </summary>
            public virtual Int32ValueNode TextAreaText 
            {
                get 
                {
                    return this._textAreaText;
                }
                protected set 
                {
                    this._textAreaText = value;
                }
            }
        
/// <summary>
            /// Gets/sets property value.
            /// </summary>
            public virtual StringValueNode TextAreaExceddedLimitText 
            {
                get 
                {
                    return this._textAreaExceddedLimitText;
                }
                // As with the other value-node setters, this replaces the field only and does not
                // register the new node as a child.
                protected set 
                {
                    this._textAreaExceddedLimitText = value;
                }
            }
        
/// <summary>
            /// Gets is node dirty.
            /// </summary>
            public override bool IsDirty 
            {
                get 
                {
                    // Short-circuits at the first dirty flag, checking base, max length, text and
                    // then exceeded-limit text. A newly added value node must be appended here for
                    // its changes to count.
                    return (((base.IsDirty || this._textAreaMaxLength.IsDirty) 
                                || this._textAreaText.IsDirty) 
                                || this._textAreaExceddedLimitText.IsDirty);
                }
            }
        
/// <summary>
            /// Constructor.
            /// </summary>
            public TextAreaTestsModelGenerated(
                    System.Nullable<TextAreaTestsInitActionEnum> initAction, 
                    System.Nullable<TextAreaTestsPerspectiveEnum> initPerspective) {
                // Null arguments are kept as null, so the getter fallbacks apply.
                this._initAction = initAction;
                this._enumCurrentPerspective = initPerspective;
                NodeIdentifier nodeId = new NodeIdentifier();
                // A fixed identifier name shared by every instance, with this instance as owner.
                nodeId.Name = "TextAreaTestsModel";
                nodeId.Owner = this;
                this.NodeId = nodeId;
                // Each virtual property is set and then read back for AddChildNode, so a derived
                // override takes part even before the derived constructor runs.
                this.TextAreaMaxLength = new Int32ValueNode();
                this.AddChildNode(this.TextAreaMaxLength);
                this.TextAreaText = new Int32ValueNode();
                this.AddChildNode(this.TextAreaText);
                this.TextAreaExceddedLimitText = new StringValueNode();
                this.AddChildNode(this.TextAreaExceddedLimitText);
                // The attached validator's OnValidate, as shown, returns true for any node.
                base.Validator = new TextAreaTestsModelValidator();
            }
    }
}
#pragma warning restore 1591
