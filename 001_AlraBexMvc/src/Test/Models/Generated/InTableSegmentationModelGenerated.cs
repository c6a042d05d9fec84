/*
 * Follows the same generated pattern as the join model, but the entity carries three string nodes:
 * JoinAttribute, RequiredAttribute and NullableAttribute. The constructor creates each node and
 * registers it as a child before installing the concrete validator. IsDirty ORs the base flag with
 * all three nodes, and Clone(bool) copies their values plus the Id value into a new concrete
 * model. The collection, validator and value-node bases carry no rules or members of their own.
 */
namespace AlraBex.Mvc.Test.Models.Generated
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

    [Serializable]
    public abstract class InTableSegmentationModelGenerated : MVCEntityModelBase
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

        private StringValueNode _requiredAttribute;
        public virtual StringValueNode RequiredAttribute
        {
            get { return _requiredAttribute; }
            protected set
            {
                _requiredAttribute = value;
            }
        }

        private StringValueNode _nullableAttribute;
        public virtual StringValueNode NullableAttribute
        {
            get { return _nullableAttribute; }
            protected set
            {
                _nullableAttribute = value;
            }
        }

        public override bool IsDirty
        {
            get
            {
                // Checked left to right and stops at the first dirty part, so a change in the base
                // state skips the node checks; each field must be non-null, which the constructor
                // ensures by assigning all three.
                return base.IsDirty
                    || _joinAttribute.IsDirty
                    || _requiredAttribute.IsDirty
                    || _nullableAttribute.IsDirty
                ;
            }
        }

        public InTableSegmentationModelGenerated()
        {
            this.JoinAttribute = new StringValueNode();
            this.AddChildNode(this.JoinAttribute);
            this.RequiredAttribute = new StringValueNode();
            this.AddChildNode(this.RequiredAttribute);
            this.NullableAttribute = new StringValueNode();
            this.AddChildNode(this.NullableAttribute);
            this.Validator = new InTableSegmentationModelValidator();
        }

        public override object Clone()
        {
            return Clone(false);
        }

        public virtual InTableSegmentationModel Clone(bool markAsNew)
        {
            // Copies values, not node objects: the new model already owns its own nodes from its
            // constructor, so setting a value on the clone's nodes leaves this instance's nodes
            // untouched.
            var result = new InTableSegmentationModel();
            result.JoinAttribute.Value = JoinAttribute.Value;
            result.Id.Value = this.Id.Value;
            result.RequiredAttribute.Value = RequiredAttribute.Value;
            result.NullableAttribute.Value = NullableAttribute.Value;
            if (markAsNew)
            {
                // For a new entity, MarkNew runs before the Id copied above is swapped for a
                // freshly generated one.
                result.MarkNew();
                result.Id = GenerateRandomId();
            }
            return result;
        }
    }

    [Serializable]
    public abstract class InTableSegmentationModelCollectionGenerated : NodeBase<InTableSegmentationModel>
    {
    }
    [Serializable]
    public abstract class InTableSegmentationModelValidatorGenerated :
        NodeValidator<InTableSegmentationModel>
    {

        protected override bool OnValidate(InTableSegmentationModel node)
        {
            // Neither the required nor the nullable attribute is checked, so every node validates
            // as true.
            bool result = true;
            return result;
        }
    }
    [Serializable]
    public abstract class InTableSegmentationModelValueNodeGenerated : MVCEntityModelValueNodeBase<InTableSegmentationModel>
    {
        public InTableSegmentationModelValueNodeGenerated()
        {
        }
        public InTableSegmentationModelValueNodeGenerated(InTableSegmentationModel value)
            : base(value)
        {
        }
    }
    [Serializable]
    public abstract class InTableSegmentationModelValueNodeCollectionValueNodeGenerated :
        MVCEntityModelValueNodeCollectionBase<InTableSegmentationModelValueNode, InTableSegmentationModel>
    {
    }
}
