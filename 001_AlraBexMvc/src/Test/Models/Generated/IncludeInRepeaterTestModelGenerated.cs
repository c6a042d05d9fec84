/*
 * Generated base for an instance model that carries an init action, a current perspective, one
 * string node and two string collections, plus empty generated bases for its collection, validator
 * and value-node wrappers. The constructor stores the optional action and perspective, names the
 * node identifier after the model, registers the three child nodes and installs the validator. The
 * action and perspective fall back to Index and Default when left null. IsDirty combines the base
 * flag with all three children.
 */
namespace AlraBex.Mvc.Test.Models.Generated
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

    [Serializable]
    public abstract class IncludeInRepeaterTestModelGenerated : MVCInstanceModelBase
    {
        private IncludeInRepeaterTestInitActionEnum? _initAction;
        public IncludeInRepeaterTestInitActionEnum InitAction
        {
            get
            {
                // A null action is defaulted lazily and the default is stored, so after the first
                // read the field holds Index rather than null.
                if (!_initAction.HasValue)
                {
                    _initAction = IncludeInRepeaterTestInitActionEnum.Index;
                }
                return _initAction.Value;
            }
            set
            {
                _initAction = value;
            }
        }

        private IncludeInRepeaterTestPerspectiveEnum? _enumCurrentPerspective = null;
        public IncludeInRepeaterTestPerspectiveEnum CurrentPerspective
        {
            get
            {
                // Unlike InitAction, the fallback is returned without being stored, so the field
                // stays null until a value is set.
                if (!_enumCurrentPerspective.HasValue)
                {
                    return IncludeInRepeaterTestPerspectiveEnum.Default;
                }
                return _enumCurrentPerspective.Value;
            }
            set
            {
                _enumCurrentPerspective = value;
            }
        }

        private StringValueNode _includedAtt1;
        public virtual StringValueNode IncludedAtt1
        {
            get { return _includedAtt1; }
            protected set
            {
                _includedAtt1 = value;
            }
        }

        private StringValueNodeCollection _repeaterSource;
        public virtual StringValueNodeCollection RepeaterSource
        {
            get { return _repeaterSource; }
            protected set
            {
                _repeaterSource = value;
            }
        }

        private StringValueNodeCollection _include1ModelKey;
        public virtual StringValueNodeCollection Include1ModelKey
        {
            get { return _include1ModelKey; }
            protected set
            {
                _include1ModelKey = value;
            }
        }

        public override bool IsDirty
        {
            get
            {
                return base.IsDirty
                    || _includedAtt1.IsDirty
                    || _repeaterSource.IsDirty
                    || _include1ModelKey.IsDirty
                ;
            }
        }

        public IncludeInRepeaterTestModelGenerated(IncludeInRepeaterTestInitActionEnum? initAction, IncludeInRepeaterTestPerspectiveEnum? initPerspective)
        {
            _initAction = initAction;
            _enumCurrentPerspective = initPerspective;
            // Owner points back at this instance, tying the identifier to the model it names.
            this.NodeId = new NodeIdentifier { Name = "IncludeInRepeaterTestModel", Owner = this };
            this.IncludedAtt1 = new StringValueNode();
            this.AddChildNode(this.IncludedAtt1);
            // Each collection is registered like a single node, and IsDirty asks the collection as
            // a whole.
            this.RepeaterSource = new StringValueNodeCollection();
            this.AddChildNode(this.RepeaterSource);
            this.Include1ModelKey = new StringValueNodeCollection();
            this.AddChildNode(this.Include1ModelKey);
            this.Validator = new IncludeInRepeaterTestModelValidator();
        }

    }

    [Serializable]
    public abstract class IncludeInRepeaterTestModelCollectionGenerated : NodeBase<IncludeInRepeaterTestModel>
    {
    }
    [Serializable]
    public abstract class IncludeInRepeaterTestModelValidatorGenerated :
        NodeValidator<IncludeInRepeaterTestModel>
    {

        protected override bool OnValidate(IncludeInRepeaterTestModel node)
        {
            // No rule is checked, so every model passes.
            bool result = true;
            return result;
        }
    }
    /// <summary>
    /// Wraps the model in a value node through the base constructor; the parameterless form leaves
    /// the value to the base.
    /// </summary>
    [Serializable]
    public abstract class IncludeInRepeaterTestModelValueNodeGenerated : MVCModelValueNodeBase<IncludeInRepeaterTestModel>
    {
        public IncludeInRepeaterTestModelValueNodeGenerated()
        {
        }
        public IncludeInRepeaterTestModelValueNodeGenerated(IncludeInRepeaterTestModel value)
            : base(value)
        {
        }
    }
    [Serializable]
    public abstract class IncludeInRepeaterTestModelValueNodeCollectionValueNodeGenerated :
        MVCModelValueNodeCollectionBase<IncludeInRepeaterTestModelValueNode, IncludeInRepeaterTestModel>
    {
    }

}
