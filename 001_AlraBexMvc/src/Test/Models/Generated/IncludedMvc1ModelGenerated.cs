/*
 * Generated base for an instance model with an init action, a current perspective and one string
 * node, plus empty generated bases for its collection, validator and value-node wrappers. The
 * constructor takes both settings as optional values, names its node identifier, registers the
 * IncludedAtt1 node as a child and installs the validator, after which IsDirty can read that node.
 * A null action becomes Index on first read and stays stored, whereas a null perspective reads as
 * Default while the field stays null.
 */
namespace AlraBex.Mvc.Test.Models.Generated
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

    [Serializable]
    public abstract class IncludedMvc1ModelGenerated : MVCInstanceModelBase
    {
        private IncludedMvc1InitActionEnum? _initAction;
        public IncludedMvc1InitActionEnum InitAction
        {
            get
            {
                // Example: built with a null action, the first read stores and returns Index; a
                // later setter call replaces it.
                if (!_initAction.HasValue)
                {
                    _initAction = IncludedMvc1InitActionEnum.Index;
                }
                return _initAction.Value;
            }
            set
            {
                _initAction = value;
            }
        }

        private IncludedMvc1PerspectiveEnum? _enumCurrentPerspective = null;
        public IncludedMvc1PerspectiveEnum CurrentPerspective
        {
            get
            {
                // Returns Default without writing it back, so reads never change the field.
                if (!_enumCurrentPerspective.HasValue)
                {
                    return IncludedMvc1PerspectiveEnum.Default;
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

        public override bool IsDirty
        {
            get
            {
                return base.IsDirty
                    || _includedAtt1.IsDirty
                ;
            }
        }

        public IncludedMvc1ModelGenerated(IncludedMvc1InitActionEnum? initAction, IncludedMvc1PerspectiveEnum? initPerspective)
        {
            _initAction = initAction;
            _enumCurrentPerspective = initPerspective;
            this.NodeId = new NodeIdentifier { Name = "IncludedMvc1Model", Owner = this };
            // Created before registration, since AddChildNode receives whatever the property holds
            // at that moment.
            this.IncludedAtt1 = new StringValueNode();
            this.AddChildNode(this.IncludedAtt1);
            this.Validator = new IncludedMvc1ModelValidator();
        }

    }

    [Serializable]
    public abstract class IncludedMvc1ModelCollectionGenerated : NodeBase<IncludedMvc1Model>
    {
    }
    [Serializable]
    public abstract class IncludedMvc1ModelValidatorGenerated :
        NodeValidator<IncludedMvc1Model>
    {

        protected override bool OnValidate(IncludedMvc1Model node)
        {
            // No rule is checked, so every model passes.
            bool result = true;
            return result;
        }
    }
    [Serializable]
    public abstract class IncludedMvc1ModelValueNodeGenerated : MVCModelValueNodeBase<IncludedMvc1Model>
    {
        public IncludedMvc1ModelValueNodeGenerated()
        {
        }
        public IncludedMvc1ModelValueNodeGenerated(IncludedMvc1Model value)
            : base(value)
        {
        }
    }
    [Serializable]
    public abstract class IncludedMvc1ModelValueNodeCollectionValueNodeGenerated :
        MVCModelValueNodeCollectionBase<IncludedMvc1ModelValueNode, IncludedMvc1Model>
    {
    }

}
