/*
 * Defines an entity model with two text nodes, Content and Answer, plus its value-node wrapper,
 * collection, collection value node and validator. The base constructor builds both nodes,
 * registers them as children and attaches a validator, so every instance starts with non-null
 * nodes. Dirtiness is the base flag ORed with each node's flag. Cloning copies both texts and the
 * Id value into a fresh instance and can mark the copy new with a random Id. The validator adds no
 * checks of its own and always reports success.
 */
#pragma warning disable RCS1129
using System;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;




namespace AlraBex.Mvc.Test.Models
{
	[Serializable]
	public partial class ElementsFullSampleRadioButtonMatrixEntityModel : AlraBex.Mvc.Test.Models.Generated.ElementsFullSampleRadioButtonMatrixEntityModelGenerated
	{
		public ElementsFullSampleRadioButtonMatrixEntityModel() : base()
		{

		}
	}
}

namespace AlraBex.Mvc.Test.Models
{
	// value model
	[Serializable]
	public partial class ElementsFullSampleRadioButtonMatrixEntityModelValueNode : AlraBex.Mvc.Test.Models.Generated.ElementsFullSampleRadioButtonMatrixEntityModelValueNodeGenerated
	{
		public ElementsFullSampleRadioButtonMatrixEntityModelValueNode() : base()
		{
		}
		public ElementsFullSampleRadioButtonMatrixEntityModelValueNode(ElementsFullSampleRadioButtonMatrixEntityModel value) : base(value)
		{
		}
	}
}

namespace AlraBex.Mvc.Test.Models
{
	// collection
	[Serializable]
	public partial class ElementsFullSampleRadioButtonMatrixEntityModelCollection : AlraBex.Mvc.Test.Models.Generated.ElementsFullSampleRadioButtonMatrixEntityModelCollectionGenerated
	{
		public ElementsFullSampleRadioButtonMatrixEntityModelCollection() : base() { }
	}
}

namespace AlraBex.Mvc.Test.Models
{
	// collection value node
	[Serializable]
	public partial class ElementsFullSampleRadioButtonMatrixEntityModelValueNodeCollectionValueNode : AlraBex.Mvc.Test.Models.Generated.ElementsFullSampleRadioButtonMatrixEntityModelValueNodeCollectionValueNodeGenerated
	{
		public ElementsFullSampleRadioButtonMatrixEntityModelValueNodeCollectionValueNode() : base()
		{

		}
	}
}

namespace AlraBex.Mvc.Test.Models
{
	[Serializable]
	public partial class ElementsFullSampleRadioButtonMatrixEntityModelValidator : AlraBex.Mvc.Test.Models.Generated.ElementsFullSampleRadioButtonMatrixEntityModelValidatorGenerated
	{
		public ElementsFullSampleRadioButtonMatrixEntityModelValidator() : base()
		{
		}
	}
}

namespace AlraBex.Mvc.Test.Models.Generated
{
	[Serializable]
	public abstract partial class ElementsFullSampleRadioButtonMatrixEntityModelGenerated : Fenlalio.CommonLibrary.MvcLib.Models.MVCEntityModelBase
	{
		#region Fields
		/// <summary>
		/// Set once by the constructor; IsDirty and Clone dereference these without null checks, so
		/// the protected setters must not leave them null.
		/// </summary>
		private StringValueNode _content = null;
		private StringValueNode _answer = null;

		#endregion
		#region Properties

		//Content
		public virtual StringValueNode Content
		{
			get { return this._content; }
			protected set { this._content = value; }
		}

		//Answer
		public virtual StringValueNode Answer
		{
			get { return this._answer; }
			protected set { this._answer = value; }
		}
		#endregion

		#region Implementation of ITreeContract

		/// <summary>
		/// True if the base model or either text node reports a change; for example, editing only
		/// Answer makes the whole model dirty.
		/// </summary>
		public override Boolean IsDirty => base.IsDirty || this._content.IsDirty || this._answer.IsDirty;

		#endregion

		public ElementsFullSampleRadioButtonMatrixEntityModelGenerated() : base()
		{
			// Each node is stored through its property before AddChildNode, so the node the
			// property exposes and the child the base tracks are the same instance; the validator
			// is set last, after both children exist.
			this.Content = new StringValueNode();
			this.AddChildNode(this.Content);
			this.Answer = new StringValueNode();
			this.AddChildNode(this.Answer);
			this.Validator = new ElementsFullSampleRadioButtonMatrixEntityModelValidator();
		}

		public override Object Clone()
		{
			// The parameterless Clone keeps the same Id, so the copy refers to the same entity.
			return this.Clone(false);
		}

		public virtual AlraBex.Mvc.Test.Models.ElementsFullSampleRadioButtonMatrixEntityModel Clone(Boolean markAsNew)
		{
			AlraBex.Mvc.Test.Models.ElementsFullSampleRadioButtonMatrixEntityModel result = new AlraBex.Mvc.Test.Models.ElementsFullSampleRadioButtonMatrixEntityModel();

			// Only the values move across; the new instance keeps the nodes its own constructor
			// created, so the two models share no node objects.
			result.Content.Value = this.Content.Value;

			result.Answer.Value = this.Answer.Value;

			result.Id.Value = this.Id.Value;

			// With markAsNew, the copy is flagged new and given a random Id that replaces the Id
			// value copied above; otherwise it keeps this model's Id.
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
	public abstract partial class ElementsFullSampleRadioButtonMatrixEntityModelValidatorGenerated : Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeValidator<AlraBex.Mvc.Test.Models.ElementsFullSampleRadioButtonMatrixEntityModel>
	{
		protected override bool OnValidate(AlraBex.Mvc.Test.Models.ElementsFullSampleRadioButtonMatrixEntityModel node)
		{
			// OnValidate adds no field checks, so validation always passes for this model.
			Boolean result = true;

			return result;
		}
	}
}

namespace AlraBex.Mvc.Test.Models.Generated
{
	[Serializable]
	public abstract partial class ElementsFullSampleRadioButtonMatrixEntityModelValueNodeGenerated : Fenlalio.CommonLibrary.MvcLib.Models.MVCEntityModelValueNodeBase<AlraBex.Mvc.Test.Models.ElementsFullSampleRadioButtonMatrixEntityModel>
	{
		public ElementsFullSampleRadioButtonMatrixEntityModelValueNodeGenerated() : base() { }
		/// <summary>
		/// Wraps the given model as this node's value.
		/// </summary>
		public ElementsFullSampleRadioButtonMatrixEntityModelValueNodeGenerated(AlraBex.Mvc.Test.Models.ElementsFullSampleRadioButtonMatrixEntityModel value) : base(value) { }
	}
}

namespace AlraBex.Mvc.Test.Models.Generated
{
	[Serializable]
	public abstract partial class ElementsFullSampleRadioButtonMatrixEntityModelCollectionGenerated : Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<AlraBex.Mvc.Test.Models.ElementsFullSampleRadioButtonMatrixEntityModel>
	{
		#region props
		#endregion
		#region  Constructors
		protected ElementsFullSampleRadioButtonMatrixEntityModelCollectionGenerated() : base() { }
		#endregion
	}
}

namespace AlraBex.Mvc.Test.Models.Generated
{
	[Serializable]
	public abstract partial class ElementsFullSampleRadioButtonMatrixEntityModelValueNodeCollectionValueNodeGenerated : Fenlalio.CommonLibrary.MvcLib.Models.MVCEntityModelValueNodeCollectionBase<AlraBex.Mvc.Test.Models.ElementsFullSampleRadioButtonMatrixEntityModelValueNode, AlraBex.Mvc.Test.Models.ElementsFullSampleRadioButtonMatrixEntityModel>
	{
		protected ElementsFullSampleRadioButtonMatrixEntityModelValueNodeCollectionValueNodeGenerated() : base() { }
	}
}
#pragma warning restore RCS1129
