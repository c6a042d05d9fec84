/*
 * Generated base for an entity holding a name and a 64-bit parent id, each kept as a value node
 * registered as a child of the model. Dirtiness combines the base state with both nodes, cloning
 * copies node values into a fresh concrete instance, and companion bases cover validation,
 * wrapping a model as a value node, and collections.
 */
using System;
using Newtonsoft.Json;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace AlraBex.Mvc.Test.Models.Generated
{
    [Serializable]
	public abstract partial class GrandChildEntityModelGenerated : MVCEntityModelBase
	{
		private StringValueNode _name;

		public virtual StringValueNode Name
		{
			get { return _name; }
			protected set
			{
				_name = value;
			}
		}

		private Int64ValueNode _childEntityChildrenId;

		public virtual Int64ValueNode ChildEntityChildrenId
		{
			get { return _childEntityChildrenId; }
			protected set
			{
				_childEntityChildrenId = value;
			}
		}

		public override bool IsDirty
		{
			// Uses the fields directly, so both nodes must exist, which the constructor ensures; a
			// change in either node marks the whole model dirty.
			get { return base.IsDirty || _name.IsDirty || _childEntityChildrenId.IsDirty; }
		}

		public GrandChildEntityModelGenerated()
		{
			Name = new StringValueNode();
			this.AddChildNode(Name);
			ChildEntityChildrenId = new Int64ValueNode();
			this.AddChildNode(ChildEntityChildrenId);
			// Installs the concrete validator subclass, whose check is the generated OnValidate
			// below.
			Validator = new GrandChildEntityModelValidator();
		}

        public override object Clone()
        {
            return Clone(false);
        }

        public virtual GrandChildEntityModel Clone(bool markAsNew)
        {
            // The new instance's constructor builds its own Name and parent-id nodes, so only the
            // Value of each is carried over.
            GrandChildEntityModel node = new GrandChildEntityModel();
            node.Name.Value = this.Name.Value;
            node.Id.Value = this.Id.Value;
            node.ChildEntityChildrenId.Value = this.ChildEntityChildrenId.Value;
            if (markAsNew)
            {
                node.MarkNew();
                // Replaces the Id node filled above, so a clone marked new gets a random id
                // instead of the source's.
                node.Id = GenerateRandomId();
            }
            return node;
        }
    }

    [Serializable]
	public abstract partial class GrandChildEntityModelValidatorGenerated : NodeValidator<GrandChildEntityModel>
    {
        protected override bool OnValidate(GrandChildEntityModel node)
        {
            // No field rules are generated here, so every node passes.
            bool result = true;
            return result;
        }
    }

    [Serializable]
	public abstract partial class GrandChildEntityModelValueNodeGenerated : MVCEntityModelValueNodeBase<GrandChildEntityModel>
	{
        public GrandChildEntityModelValueNodeGenerated()
	    { }

        public GrandChildEntityModelValueNodeGenerated(GrandChildEntityModel value) : base(value)
	    { }
    }


    [Serializable]
	public abstract partial class GrandChildEntityModelCollectionGenerated : NodeBase<GrandChildEntityModel>
	{
	}

    [Serializable]
	public abstract partial class GrandChildEntityModelValueNodeCollectionValueNodeGenerated : MVCEntityModelValueNodeCollectionBase<GrandChildEntityModelValueNode, GrandChildEntityModel>
	{
	}

}
