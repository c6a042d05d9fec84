/*
 * Defines an entity model with a single text node, Name, plus its value-node wrapper, collection,
 * collection value node and validator. The base constructor creates the Name node, registers it as
 * a child and attaches a validator. Dirtiness is the base flag ORed with the Name node's flag.
 * Clone copies the Name value and the Id value into a fresh instance and can mark the copy new
 * with a random Id. The validator has no rules and always succeeds.
 */
#pragma warning disable RCS1129
using System;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;




namespace AlraBex.Mvc.Test.Models
{
	[Serializable]
	public partial class EntityWithoutDefaultOperationsAtServiceModelModel : AlraBex.Mvc.Test.Models.Generated.EntityWithoutDefaultOperationsAtServiceModelModelGenerated
	{
		/// <summary>
		/// The only constructor; all setup happens in the base class below.
		/// </summary>
		public EntityWithoutDefaultOperationsAtServiceModelModel() : base()
		{

		}
	}
}

namespace AlraBex.Mvc.Test.Models
{
	// value model
	[Serializable]
	public partial class EntityWithoutDefaultOperationsAtServiceModelModelValueNode : AlraBex.Mvc.Test.Models.Generated.EntityWithoutDefaultOperationsAtServiceModelModelValueNodeGenerated
	{
		public EntityWithoutDefaultOperationsAtServiceModelModelValueNode() : base()
		{
		}
		public EntityWithoutDefaultOperationsAtServiceModelModelValueNode(EntityWithoutDefaultOperationsAtServiceModelModel value) : base(value)
		{
		}
	}
}

namespace AlraBex.Mvc.Test.Models
{
	// collection
	[Serializable]
	public partial class EntityWithoutDefaultOperationsAtServiceModelModelCollection : AlraBex.Mvc.Test.Models.Generated.EntityWithoutDefaultOperationsAtServiceModelModelCollectionGenerated
	{
		public EntityWithoutDefaultOperationsAtServiceModelModelCollection() : base() { }
	}
}

namespace AlraBex.Mvc.Test.Models
{
	// collection value node
	[Serializable]
	public partial class EntityWithoutDefaultOperationsAtServiceModelModelValueNodeCollectionValueNode : AlraBex.Mvc.Test.Models.Generated.EntityWithoutDefaultOperationsAtServiceModelModelValueNodeCollectionValueNodeGenerated
	{
		public EntityWithoutDefaultOperationsAtServiceModelModelValueNodeCollectionValueNode() : base()
		{

		}
	}
}

namespace AlraBex.Mvc.Test.Models
{
	[Serializable]
	public partial class EntityWithoutDefaultOperationsAtServiceModelModelValidator : AlraBex.Mvc.Test.Models.Generated.EntityWithoutDefaultOperationsAtServiceModelModelValidatorGenerated
	{
		public EntityWithoutDefaultOperationsAtServiceModelModelValidator() : base()
		{
		}
	}
}

namespace AlraBex.Mvc.Test.Models.Generated
{
	[Serializable]
	public abstract partial class EntityWithoutDefaultOperationsAtServiceModelModelGenerated : Fenlalio.CommonLibrary.MvcLib.Models.MVCEntityModelBase
	{
		#region Fields
		/// <summary>
		/// Assigned in the constructor and read by IsDirty and Clone without a null check, so the
		/// protected setter must keep it non-null.
		/// </summary>
		private StringValueNode _name = null;

		#endregion
		#region Properties

		//Name
		public virtual StringValueNode Name
		{
			get { return this._name; }
			protected set { this._name = value; }
		}
		#endregion

		#region Implementation of ITreeContract

		/// <summary>
		/// True when the base model or the Name node has changed; a change to Name alone is enough.
		/// </summary>
		public override Boolean IsDirty => base.IsDirty || this._name.IsDirty;

		#endregion

		public EntityWithoutDefaultOperationsAtServiceModelModelGenerated() : base()
		{
			// The node is stored through the property before AddChildNode, so the exposed node and
			// the registered child are the same instance; the validator is attached afterwards.
			this.Name = new StringValueNode();
			this.AddChildNode(this.Name);
			this.Validator = new EntityWithoutDefaultOperationsAtServiceModelModelValidator();
		}

		public override Object Clone()
		{
			// Cloning without markAsNew keeps the same Id, so the copy still stands for the same
			// entity.
			return this.Clone(false);
		}

		public virtual AlraBex.Mvc.Test.Models.EntityWithoutDefaultOperationsAtServiceModelModel Clone(Boolean markAsNew)
		{
			// A new model gets its own Name node from its constructor, so only values are copied
			// and the two models share no nodes.
			AlraBex.Mvc.Test.Models.EntityWithoutDefaultOperationsAtServiceModelModel result = new AlraBex.Mvc.Test.Models.EntityWithoutDefaultOperationsAtServiceModelModel();

			result.Name.Value = this.Name.Value;

			result.Id.Value = this.Id.Value;

			// When set, the copy is flagged new and its copied Id is replaced by a random one. For
			// example, Clone(true) yields a copy with the same Name but a different Id.
			if (markAsNew)
			{
				result.MarkNew();
				result.Id = MVCEntityModelBase.GenerateRandomId();
			}

			return result;
		}
	}
}

namespace AlraBex.Mvc.Test.Models.Generated
{
	[Serializable]
	public abstract partial class EntityWithoutDefaultOperationsAtServiceModelModelValidatorGenerated : Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeValidator<AlraBex.Mvc.Test.Models.EntityWithoutDefaultOperationsAtServiceModelModel>
	{
		protected override bool OnValidate(AlraBex.Mvc.Test.Models.EntityWithoutDefaultOperationsAtServiceModelModel node)
		{
			// No field rules exist, so this always returns true.
			Boolean result = true;

			return result;
		}
	}
}

namespace AlraBex.Mvc.Test.Models.Generated
{
	[Serializable]
	public abstract partial class EntityWithoutDefaultOperationsAtServiceModelModelValueNodeGenerated : Fenlalio.CommonLibrary.MvcLib.Models.MVCEntityModelValueNodeBase<AlraBex.Mvc.Test.Models.EntityWithoutDefaultOperationsAtServiceModelModel>
	{
		public EntityWithoutDefaultOperationsAtServiceModelModelValueNodeGenerated() : base() { }
		/// <summary>
		/// Wraps the given entity as the node's value through MVCEntityModelValueNodeBase.
		/// </summary>
		public EntityWithoutDefaultOperationsAtServiceModelModelValueNodeGenerated(AlraBex.Mvc.Test.Models.EntityWithoutDefaultOperationsAtServiceModelModel value) : base(value) { }
	}
}

namespace AlraBex.Mvc.Test.Models.Generated
{
	[Serializable]
	public abstract partial class EntityWithoutDefaultOperationsAtServiceModelModelCollectionGenerated : Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<AlraBex.Mvc.Test.Models.EntityWithoutDefaultOperationsAtServiceModelModel>
	{
		#region props
		#endregion
		#region  Constructors
		protected EntityWithoutDefaultOperationsAtServiceModelModelCollectionGenerated() : base() { }
		#endregion
	}
}

namespace AlraBex.Mvc.Test.Models.Generated
{
	[Serializable]
	public abstract partial class EntityWithoutDefaultOperationsAtServiceModelModelValueNodeCollectionValueNodeGenerated : Fenlalio.CommonLibrary.MvcLib.Models.MVCEntityModelValueNodeCollectionBase<AlraBex.Mvc.Test.Models.EntityWithoutDefaultOperationsAtServiceModelModelValueNode, AlraBex.Mvc.Test.Models.EntityWithoutDefaultOperationsAtServiceModelModel>
	{
		protected EntityWithoutDefaultOperationsAtServiceModelModelValueNodeCollectionValueNodeGenerated() : base() { }
	}
}
#pragma warning restore RCS1129
