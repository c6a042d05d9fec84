/*
 * Defines the abstract generated layer of an entity model that holds one string node, plus empty
 * generated bases for its collection, validator and value-node wrappers. The constructor creates
 * the JoinAttribute node, registers it as a child and installs the concrete validator. IsDirty
 * then reads that node together with the base state. Clone copies node values into a fresh
 * concrete model and can optionally turn it into a new entity with its own Id.
 */
namespace AlraBex.Mvc.Test.Models.Generated
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

    [Serializable]
    public abstract class InTableSegmentationJoinModelGenerated : MVCEntityModelBase
    {
        private StringValueNode _joinAttribute;
        public virtual StringValueNode JoinAttribute
        {
            get { return _joinAttribute; }
            protected set
            {
                _joinAttribute = value;
            }
        }

        public override bool IsDirty
        {
            get
            {
                // Short-circuits: once the base reports a change, the JoinAttribute node is not
                // consulted.
                return base.IsDirty
                    || _joinAttribute.IsDirty
                ;
            }
        }

        public InTableSegmentationJoinModelGenerated()
        {
            this.JoinAttribute = new StringValueNode();
            // Registration must follow the assignment above, otherwise a null node would be added
            // as the child.
            this.AddChildNode(this.JoinAttribute);
            this.Validator = new InTableSegmentationJoinModelValidator();
        }

        public override object Clone()
        {
            return Clone(false);
        }

        public virtual InTableSegmentationJoinModel Clone(bool markAsNew)
        {
            var result = new InTableSegmentationJoinModel();
            result.JoinAttribute.Value = JoinAttribute.Value;
            // The Id value is copied first so a plain clone keeps the identity; with markAsNew the
            // whole Id node is then replaced, discarding that copy.
            result.Id.Value = this.Id.Value;
            if (markAsNew)
            {
                result.MarkNew();
                result.Id = GenerateRandomId();
            }
            return result;
        }
    }

    [Serializable]
    public abstract class InTableSegmentationJoinModelCollectionGenerated : NodeBase<InTableSegmentationJoinModel>
    {
    }
    [Serializable]
    public abstract class InTableSegmentationJoinModelValidatorGenerated :
        NodeValidator<InTableSegmentationJoinModel>
    {

        protected override bool OnValidate(InTableSegmentationJoinModel node)
        {
            // No per-field rule is checked here, so every node passes.
            bool result = true;
            return result;
        }
    }
    [Serializable]
    public abstract class InTableSegmentationJoinModelValueNodeGenerated : MVCEntityModelValueNodeBase<InTableSegmentationJoinModel>
    {
        public InTableSegmentationJoinModelValueNodeGenerated()
        {
        }
        public InTableSegmentationJoinModelValueNodeGenerated(InTableSegmentationJoinModel value)
            : base(value)
        {
        }
    }
    [Serializable]
    public abstract class InTableSegmentationJoinModelValueNodeCollectionValueNodeGenerated :
        MVCEntityModelValueNodeCollectionBase<InTableSegmentationJoinModelValueNode, InTableSegmentationJoinModel>
    {
    }
}
