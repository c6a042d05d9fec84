/*
 * Holds the state of a numeric box test model as a tree node. Two enum settings, the init action
 * and the perspective, are kept in nullable fields and fall back to Index and Default when unset.
 * Eighteen typed value nodes (one string, four Int32, four float and nine decimal) are created in
 * the constructor and each is registered as a child node. The constructor also names the node and
 * attaches a validator. IsDirty combines the base flag with every child's flag, so a change in any
 * one child marks the whole model dirty.
 */
namespace AlraBex.Mvc.ViewElements.Models.Generated {
    using System;
    using AlraBex.Mvc.ViewElements.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    
    /// <summary>
    /// Abstract, so only a derived model such as NumericBoxTestsModel is constructed. The
    /// Serializable attribute means the stored fields, including the value nodes, take part in
    /// binary serialization, so their types must be serializable too.
    /// </summary>
    [Serializable()]
    public abstract class NumericBoxTestsModelGenerated : MVCInstanceModelBase {
        /// <summary>
        /// Starts with whatever the constructor received. The InitAction getter replaces null with
        /// Index the first time it is read, and the Index value then stays in the field.
        /// </summary>
        private Nullable<NumericBoxTestsInitActionEnum> _initAction;
        /// <summary>
        /// Stays null until the constructor or the setter puts a value in it. The
        /// CurrentPerspective getter supplies Default for null but never writes that default back.
        /// </summary>
        private System.Nullable<NumericBoxTestsPerspectiveEnum> _enumCurrentPerspective = default(System.Nullable<NumericBoxTestsPerspectiveEnum>);
        /// <summary>
        /// Each value-node field is filled once in the constructor. IsDirty dereferences all of
        /// them directly, so a subclass that sets one to null through its protected setter makes
        /// IsDirty throw.
        /// </summary>
        private StringValueNode _cultureCode;
        /// <summary>
        /// The four Int32 nodes come in plain/posted pairs for signed and non-negative numbers. No
        /// range check appears here; the model validator shown accepts every node.
        /// </summary>
        private Int32ValueNode _testIntegerNumber;
        private Int32ValueNode _testPostedIntegerNumber;
        private Int32ValueNode _testNonNegativeIntegerNumber;
        private Int32ValueNode _testPostedNonNegativeIntegerNumber;
        /// <summary>
        /// Float counterparts of the four Int32 nodes, in the same plain/posted and
        /// signed/non-negative arrangement.
        /// </summary>
        private FloatValueNode _testFloatNumber;
        private FloatValueNode _testPostedFloatNumber;
        private FloatValueNode _testNonNegativeFloatNumber;
        private FloatValueNode _testPostedNonNegativeFloatNumber;
        /// <summary>
        /// Nine decimal nodes: min, max and min-max values, two bound limits, and four boxes in the
        /// enabled/disabled and readonly combinations. Each one is an independent child node.
        /// </summary>
        private DecimalValueNode _minDecimalValue;
        private DecimalValueNode _maxDecimalValue;
        private DecimalValueNode _minMaxDecimalValue;
        private DecimalValueNode _bindedMinDecimalValue;
        private DecimalValueNode _bindedMaxDecimalValue;
        private DecimalValueNode _enabledBoxValue;
        private DecimalValueNode _disabledBoxValue;
        private DecimalValueNode _enabledReadonlyBoxValue;
        private DecimalValueNode _disabledReadonlyBoxValue;
        
/// <summary>
            /// Gets/sets init action for model.
            /// </summary>
            public NumericBoxTestsInitActionEnum InitAction 
            {
                // Lazy default with a side effect. If the constructor received null, the first
                // read stores Index and returns it, and later reads return that stored value until
                // the setter changes it.
                get 
                {
                    if ((this._initAction.HasValue == false)) 
                    {
                        // Writing the fallback into the field means the default is fixed on first
                        // read instead of being recomputed on each access.
                        this._initAction = NumericBoxTestsInitActionEnum.Index;
                    }
                    return this._initAction.Value;
                }
                set 
                {
                    // A value set here is never null, so the fallback in the getter no longer
                    // applies afterwards.
                    this._initAction = value;
                }
            }
        
/// <summary>
            /// Gets/sets current perspective enum value.
            /// </summary>
            public NumericBoxTestsPerspectiveEnum CurrentPerspective 
            {
                // Returns Default while the field is null, without storing it. For example, a
                // model built with initPerspective null reports Default on every read until
                // something assigns a perspective.
                get 
                {
                    if ((this._enumCurrentPerspective.HasValue == false)) 
                    {
                        return NumericBoxTestsPerspectiveEnum.Default;
                    }
                    return this._enumCurrentPerspective.Value;
                }
                set 
                {
                    // After any assignment the field has a value, and the getter returns it
                    // instead of Default.
                    this._enumCurrentPerspective = value;
                }
            }
        
/// <summary>
            /// Gets/sets property value.
            /// </summary>
            public virtual StringValueNode CultureCode 
            {
                // Returns the node created in the constructor. It is virtual, so a derived model
                // can return a different node.
                get 
                {
                    return this._cultureCode;
                }
                // The protected setter only swaps the field. It does not call AddChildNode, so a
                // node put in place this way is not added to the child list by this code. The same
                // holds for every value-node setter below.
                protected set 
                {
                    this._cultureCode = value;
                }
            }
        
/// <summary>
            /// Gets/sets property value.
            /// </summary>
            public virtual Int32ValueNode TestIntegerNumber 
            {
                // Same pattern as CultureCode: a public getter over the field, and a protected
                // setter that replaces the field without registering the node.
                get 
                {
                    return this._testIntegerNumber;
                }
                protected set 
                {
                    this._testIntegerNumber = value;
                }
            }
        
/// <summary>
            /// Gets/sets property value.
            /// </summary>
            public virtual Int32ValueNode TestPostedIntegerNumber 
            {
                get 
                {
                    return this._testPostedIntegerNumber;
                }
                protected set 
                {
                    this._testPostedIntegerNumber = value;
                }
            }
        
/// <summary>
            /// Gets/sets property value.
            /// </summary>
            public virtual Int32ValueNode TestNonNegativeIntegerNumber 
            {
                get 
                {
                    return this._testNonNegativeIntegerNumber;
                }
                protected set 
                {
                    this._testNonNegativeIntegerNumber = value;
                }
            }
        
/// <summary>
            /// Gets/sets property value.
            /// </summary>
            public virtual Int32ValueNode TestPostedNonNegativeIntegerNumber 
            {
                get 
                {
                    return this._testPostedNonNegativeIntegerNumber;
                }
                protected set 
                {
                    this._testPostedNonNegativeIntegerNumber = value;
                }
            }
        
/// <summary>
            /// Gets/sets property value.
            /// </summary>
            public virtual FloatValueNode TestFloatNumber 
            {
                // First of the float nodes. Its getter and setter follow the same field-backed
                // pattern as the Int32 nodes.
                get 
                {
                    return this._testFloatNumber;
                }
                protected set 
                {
                    this._testFloatNumber = value;
                }
            }
        
/// <summary>
            /// Gets/sets property value.
            /// </summary>
            public virtual FloatValueNode TestPostedFloatNumber 
            {
                get 
                {
                    return this._testPostedFloatNumber;
                }
                protected set 
                {
                    this._testPostedFloatNumber = value;
                }
            }
        
/// <summary>
            /// Gets/sets property value.
            /// </summary>
            public virtual FloatValueNode TestNonNegativeFloatNumber 
            {
                get 
                {
                    return this._testNonNegativeFloatNumber;
                }
                protected set 
                {
                    this._testNonNegativeFloatNumber = value;
                }
            }
        
/// <summary>
            /// Gets/sets property value.
            /// </summary>
            public virtual FloatValueNode TestPostedNonNegativeFloatNumber 
            {
                get 
                {
                    return this._testPostedNonNegativeFloatNumber;
                }
                protected set 
                {
                    this._testPostedNonNegativeFloatNumber = value;
                }
            }
        
/// <summary>
            /// Gets/sets property value.
            /// </summary>
            public virtual DecimalValueNode MinDecimalValue 
            {
                // First of the decimal nodes. Min, max and min-max are separate nodes, and nothing
                // here ties their values together.
                get 
                {
                    return this._minDecimalValue;
                }
                protected set 
                {
                    this._minDecimalValue = value;
                }
            }
        
/// <summary>
            /// Gets/sets property value.
            /// </summary>
            public virtual DecimalValueNode MaxDecimalValue 
            {
                get 
                {
                    return this._maxDecimalValue;
                }
                protected set 
                {
                    this._maxDecimalValue = value;
                }
            }
        
/// <summary>
            /// Gets/sets property value.
            /// </summary>
            public virtual DecimalValueNode MinMaxDecimalValue 
            {
                get 
                {
                    return this._minMaxDecimalValue;
                }
                protected set 
                {
                    this._minMaxDecimalValue = value;
                }
            }
        
/// <summary>
            /// Gets/sets property value.
            /// </summary>
            public virtual DecimalValueNode BindedMinDecimalValue 
            {
                // The bound min and max nodes are plain decimal children, with no link to
                // MinDecimalValue or MaxDecimalValue in this class.
                get 
                {
                    return this._bindedMinDecimalValue;
                }
                protected set 
                {
                    this._bindedMinDecimalValue = value;
                }
            }
        
/// <summary>
            /// Gets/sets property value.
            /// </summary>
            public virtual DecimalValueNode BindedMaxDecimalValue 
            {
                get 
                {
                    return this._bindedMaxDecimalValue;
                }
                protected set 
                {
                    this._bindedMaxDecimalValue = value;
                }
            }
        
/// <summary>
            /// Gets/sets property value.
            /// </summary>
            public virtual DecimalValueNode EnabledBoxValue 
            {
                // The four box-state nodes carry only decimal values. Whether a box is enabled or
                // readonly is not stored in this class.
                get 
                {
                    return this._enabledBoxValue;
                }
                protected set 
                {
                    this._enabledBoxValue = value;
                }
            }
        
/// <summary>
            /// Gets/sets property value.
            /// </summary>
            public virtual DecimalValueNode DisabledBoxValue 
            {
                get 
                {
                    return this._disabledBoxValue;
                }
                protected set 
                {
                    this._disabledBoxValue = value;
                }
            }
        
/// <summary>
            /// Gets/sets property value.
            /// </summary>
            public virtual DecimalValueNode EnabledReadonlyBoxValue 
            {
                get 
                {
                    return this._enabledReadonlyBoxValue;
                }
                protected set 
                {
                    this._enabledReadonlyBoxValue = value;
                }
            }
        
/// <summary>
            /// Gets/sets property value.
            /// </summary>
            public virtual DecimalValueNode DisabledReadonlyBoxValue 
            {
                get 
                {
                    return this._disabledReadonlyBoxValue;
                }
                protected set 
                {
                    this._disabledReadonlyBoxValue = value;
                }
            }
        
/// <summary>
            /// Gets is node dirty.
            /// </summary>
            public override bool IsDirty 
            {
                get 
                {
                    // ORs base.IsDirty with each child's IsDirty in declaration order and stops at
                    // the first true value. For example, if only MaxDecimalValue changed, the base
                    // flag and the first ten children read false, the eleventh returns true, and
                    // the last seven are never read. A value node added to this class must also be
                    // added here, or its changes are not reported by this expression.
                    return ((((((((((((((((((base.IsDirty || this._cultureCode.IsDirty) 
                                || this._testIntegerNumber.IsDirty) 
                                || this._testPostedIntegerNumber.IsDirty) 
                                || this._testNonNegativeIntegerNumber.IsDirty) 
                                || this._testPostedNonNegativeIntegerNumber.IsDirty) 
                                || this._testFloatNumber.IsDirty) 
                                || this._testPostedFloatNumber.IsDirty) 
                                || this._testNonNegativeFloatNumber.IsDirty) 
                                || this._testPostedNonNegativeFloatNumber.IsDirty) 
                                || this._minDecimalValue.IsDirty) 
                                || this._maxDecimalValue.IsDirty) 
                                || this._minMaxDecimalValue.IsDirty) 
                                || this._bindedMinDecimalValue.IsDirty) 
                                || this._bindedMaxDecimalValue.IsDirty) 
                                || this._enabledBoxValue.IsDirty) 
                                || this._disabledBoxValue.IsDirty) 
                                || this._enabledReadonlyBoxValue.IsDirty) 
                                || this._disabledReadonlyBoxValue.IsDirty);
                }
            }
        
/// <summary>
            /// Constructor.
            /// </summary>
            public NumericBoxTestsModelGenerated(
                    System.Nullable<NumericBoxTestsInitActionEnum> initAction, 
                    System.Nullable<NumericBoxTestsPerspectiveEnum> initPerspective) {
                // The nullable arguments are stored as passed. A null leaves the fallbacks in
                // InitAction and CurrentPerspective in effect.
                this._initAction = initAction;
                this._enumCurrentPerspective = initPerspective;
                // The identifier name is a fixed literal, so every instance of this model carries
                // the same name. Owner points back to this instance.
                NodeIdentifier nodeId = new NodeIdentifier();
                nodeId.Name = "NumericBoxTestsModel";
                nodeId.Owner = this;
                this.NodeId = nodeId;
                // Each property is assigned and then read back for AddChildNode. The properties
                // are virtual, so both calls go through any override in a derived class, even
                // though that class's constructor has not run yet.
                this.CultureCode = new StringValueNode();
                this.AddChildNode(this.CultureCode);
                this.TestIntegerNumber = new Int32ValueNode();
                this.AddChildNode(this.TestIntegerNumber);
                this.TestPostedIntegerNumber = new Int32ValueNode();
                this.AddChildNode(this.TestPostedIntegerNumber);
                this.TestNonNegativeIntegerNumber = new Int32ValueNode();
                this.AddChildNode(this.TestNonNegativeIntegerNumber);
                this.TestPostedNonNegativeIntegerNumber = new Int32ValueNode();
                this.AddChildNode(this.TestPostedNonNegativeIntegerNumber);
                this.TestFloatNumber = new FloatValueNode();
                this.AddChildNode(this.TestFloatNumber);
                this.TestPostedFloatNumber = new FloatValueNode();
                this.AddChildNode(this.TestPostedFloatNumber);
                this.TestNonNegativeFloatNumber = new FloatValueNode();
                this.AddChildNode(this.TestNonNegativeFloatNumber);
                this.TestPostedNonNegativeFloatNumber = new FloatValueNode();
                this.AddChildNode(this.TestPostedNonNegativeFloatNumber);
                // The decimal nodes are registered in the same order in which they are declared
                // and checked in IsDirty.
                this.MinDecimalValue = new DecimalValueNode();
                this.AddChildNode(this.MinDecimalValue);
                this.MaxDecimalValue = new DecimalValueNode();
                this.AddChildNode(this.MaxDecimalValue);
                this.MinMaxDecimalValue = new DecimalValueNode();
                this.AddChildNode(this.MinMaxDecimalValue);
                this.BindedMinDecimalValue = new DecimalValueNode();
                this.AddChildNode(this.BindedMinDecimalValue);
                this.BindedMaxDecimalValue = new DecimalValueNode();
                this.AddChildNode(this.BindedMaxDecimalValue);
                this.EnabledBoxValue = new DecimalValueNode();
                this.AddChildNode(this.EnabledBoxValue);
                this.DisabledBoxValue = new DecimalValueNode();
                this.AddChildNode(this.DisabledBoxValue);
                this.EnabledReadonlyBoxValue = new DecimalValueNode();
                this.AddChildNode(this.EnabledReadonlyBoxValue);
                this.DisabledReadonlyBoxValue = new DecimalValueNode();
                this.AddChildNode(this.DisabledReadonlyBoxValue);
                // The validator is attached after all children exist. As shown, its OnValidate
                // returns true for any node, so validation adds no rule for these values.
                base.Validator = new NumericBoxTestsModelValidator();
            }
    }
}
#pragma warning restore 1591
