/*
 * Generated base for an instance model whose only attribute is a nested node of type
 * SampleEntityModelValueNode, with empty generated bases for its collection, validator and
 * value-node wrappers. The constructor records the optional action and perspective, names its
 * identifier, creates and registers the SampleAttribute node and installs the validator. IsDirty
 * combines the base flag with that node's own flag. InitAction and CurrentPerspective fall back to
 * Index and Default when unset.
 */
namespace AlraBex.Mvc.Test.Models.Generated
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

    [Serializable]
    public abstract class IncludedMvc2ModelGenerated : MVCInstanceModelBase
    {
        private IncludedMvc2InitActionEnum? _initAction;
        public IncludedMvc2InitActionEnum InitAction
        {
            get
            {
                // The fallback is stored, so once read, InitAction no longer depends on what the
                // constructor received.
                if (!_initAction.HasValue)
                {
                    _initAction = IncludedMvc2InitActionEnum.Index;
                }
                return _initAction.Value;
            }
            set
            {
                _initAction = value;
            }
        }

        private IncludedMvc2PerspectiveEnum? _enumCurrentPerspective = null;
        public IncludedMvc2PerspectiveEnum CurrentPerspective
        {
            get
            {
                // Returns Default each time while unset; only the setter or a non-null constructor
                // argument fills the field.
                if (!_enumCurrentPerspective.HasValue)
                {
                    return IncludedMvc2PerspectiveEnum.Default;
                }
                return _enumCurrentPerspective.Value;
            }
            set
            {
                _enumCurrentPerspective = value;
            }
        }

        private SampleEntityModelValueNode _sampleAttribute;
        public virtual SampleEntityModelValueNode SampleAttribute
        {
            get { return _sampleAttribute; }
            protected set
            {
                _sampleAttribute = value;
            }
        }

        public override bool IsDirty
        {
            get
            {
                // The nested attribute's dirty state comes from SampleAttribute.IsDirty; the base
                // flag is checked first and short-circuits.
                return base.IsDirty
                    || _sampleAttribute.IsDirty
                ;
            }
        }

        public IncludedMvc2ModelGenerated(IncludedMvc2InitActionEnum? initAction, IncludedMvc2PerspectiveEnum? initPerspective)
        {
            _initAction = initAction;
            _enumCurrentPerspective = initPerspective;
            this.NodeId = new NodeIdentifier { Name = "IncludedMvc2Model", Owner = this };
            this.SampleAttribute = new SampleEntityModelValueNode();
            this.AddChildNode(this.SampleAttribute);
            this.Validator = new IncludedMvc2ModelValidator();
        }

    }

    [Serializable]
    public abstract class IncludedMvc2ModelCollectionGenerated : NodeBase<IncludedMvc2Model>
    {
    }
    [Serializable]
    public abstract class IncludedMvc2ModelValidatorGenerated :
        NodeValidator<IncludedMvc2Model>
    {

        protected override bool OnValidate(IncludedMvc2Model node)
        {
            // No rule is checked, so every model passes.
            bool result = true;
            return result;
        }
    }
    [Serializable]
    public abstract class IncludedMvc2ModelValueNodeGenerated : MVCModelValueNodeBase<IncludedMvc2Model>
    {
        public IncludedMvc2ModelValueNodeGenerated()
        {
        }
        public IncludedMvc2ModelValueNodeGenerated(IncludedMvc2Model value)
            : base(value)
        {
        }
    }
    [Serializable]
    public abstract class IncludedMvc2ModelValueNodeCollectionValueNodeGenerated :
        MVCModelValueNodeCollectionBase<IncludedMvc2ModelValueNode, IncludedMvc2Model>
    {
    }

}
