/*
 * Defines the model behind the radio button group tests: two nullable enum settings chosen at
 * construction, four child nodes (two booleans, a nested dummy model and a list of dummy states),
 * a validator, a value-node wrapper and two collection bases. Unlike the other models, it derives
 * from MVCInstanceModelBase and names itself with a NodeIdentifier. The enum settings are plain
 * fields rather than tree nodes, so they take no part in IsDirty.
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
    public abstract class RadioButtonGroupTestsModelGenerated : MVCInstanceModelBase
    {
        /// <summary>
        /// Starts as null, and the constructor then overwrites it with its initAction argument,
        /// which may also be null.
        /// </summary>
        private RadioButtonGroupTestsInitActionEnum? _initAction = default(RadioButtonGroupTestsInitActionEnum?);
        public RadioButtonGroupTestsInitActionEnum InitAction 
        {
            // Falls back to Index when nothing was set and stores that value. After the first read
            // the field holds Index and HasValue is true.
            get
            {
                if (!_initAction.HasValue) _initAction = RadioButtonGroupTestsInitActionEnum.Index;
                return _initAction.Value;
            }
            set { _initAction = value; }
        }
        
         private RadioButtonGroupTestsPerspectiveEnum? _enumCurrentPerspective = default(RadioButtonGroupTestsPerspectiveEnum?);
         public RadioButtonGroupTestsPerspectiveEnum CurrentPerspective
         { 
            // Falls back to Default without storing it, so the field stays null until a value is
            // assigned. For example, a model constructed with null reads Default every time.
            get{ return _enumCurrentPerspective.HasValue?_enumCurrentPerspective.Value:RadioButtonGroupTestsPerspectiveEnum.Default; }    
            set{ _enumCurrentPerspective = value; }    
         }
        private BooleanValueNode _fieldsEnabled;
        public virtual BooleanValueNode FieldsEnabled 
        {
            get { return _fieldsEnabled; }
            protected set { _fieldsEnabled = value; }
        }
        
        private BooleanValueNode _dummyBool;
        public virtual BooleanValueNode DummyBool 
        {
            get { return _dummyBool; }
            protected set { _dummyBool = value; }
        }
        
        private DummyModelValueNode _dummyObject;
        public virtual DummyModelValueNode DummyObject 
        {
            get { return _dummyObject; }
            protected set { _dummyObject = value; }
        }
        
        private DummyStateValueNodeCollection _dummyStateList;
        public virtual DummyStateValueNodeCollection DummyStateList 
        {
            get { return _dummyStateList; }
            protected set { _dummyStateList = value; }
        }
        
        /// <summary>
        /// Combines the base flag with all four children and stops at the first true. Each child
        /// field must be non-null, which the constructor guarantees.
        /// </summary>
        override public bool IsDirty
        {
            get { return base.IsDirty || _fieldsEnabled.IsDirty  || _dummyBool.IsDirty  || _dummyObject.IsDirty  || _dummyStateList.IsDirty ; }
        }

        public RadioButtonGroupTestsModelGenerated(RadioButtonGroupTestsInitActionEnum? initAction, RadioButtonGroupTestsPerspectiveEnum? initPerspective)
            : base()
        {
            _initAction = initAction;
            _enumCurrentPerspective = initPerspective;
            // Owner points back at this instance and Name is a fixed string, so every instance
            // carries the same name.
            NodeId = new NodeIdentifier() {Name = "RadioButtonGroupTestsModel",Owner = this};
            FieldsEnabled = new BooleanValueNode();
            this.AddChildNode(FieldsEnabled);
            DummyBool = new BooleanValueNode();
            this.AddChildNode(DummyBool);
            DummyObject = new DummyModelValueNode();
            this.AddChildNode(DummyObject);
            DummyStateList = new DummyStateValueNodeCollection();
            this.AddChildNode(DummyStateList);
            // Set after all four children are registered. RadioButtonGroupTestsModelValidator adds
            // no rule over the always-true OnValidate.
            base.Validator = new RadioButtonGroupTestsModelValidator();
        }
    }

    [Serializable()]
    public abstract class RadioButtonGroupTestsModelValidatorGenerated : NodeValidator<RadioButtonGroupTestsModel>
    {
        protected override bool OnValidate(RadioButtonGroupTestsModel node)
        {
           bool isValid = true;
           return isValid;
        }
    }

    [Serializable()]
    public abstract class RadioButtonGroupTestsModelValueNodeGenerated : MVCModelValueNodeBase<RadioButtonGroupTestsModel>
    {
        public RadioButtonGroupTestsModelValueNodeGenerated() : base()
        {
        }
        public RadioButtonGroupTestsModelValueNodeGenerated(RadioButtonGroupTestsModel value)
            : base(value)
        {
        }
    }

    [Serializable()]
    public abstract class RadioButtonGroupTestsModelCollectionGenerated : NodeBase<RadioButtonGroupTestsModel>
    {
        protected RadioButtonGroupTestsModelCollectionGenerated() : base() { }
    }

    [Serializable()]
    public abstract class RadioButtonGroupTestsModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<RadioButtonGroupTestsModelValueNode, RadioButtonGroupTestsModel>
    {
        protected RadioButtonGroupTestsModelValueNodeCollectionValueNodeGenerated() : base() { }
    }
}
