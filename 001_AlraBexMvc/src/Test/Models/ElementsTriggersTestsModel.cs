/*
 * Defines a non-entity instance model built from an optional initial action and an optional
 * perspective. It has three child nodes: a JSON text value, an integer and a culture code. The
 * base constructor stores both optional arguments and names the node with a NodeIdentifier owned
 * by the model. It then creates and registers the three children and attaches a validator. Unset
 * arguments fall back to defaults when read, but the two properties handle that fallback
 * differently. Dirtiness combines the base flag with each child's flag, and the validator always
 * passes. The value node and its collection use the MVCModel bases rather than the entity ones.
 */
#pragma warning disable RCS1129
using System;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;




namespace AlraBex.Mvc.Test.Models
{
	[Serializable]
	public partial class ElementsTriggersTestsModel : AlraBex.Mvc.Test.Models.Generated.ElementsTriggersTestsModelGenerated
	{
		/// <summary>
		/// There is no parameterless constructor, so callers must pass both arguments; null is
		/// allowed for either and means the default is used.
		/// </summary>
		public ElementsTriggersTestsModel(Nullable<AlraBex.Mvc.Test.Models.ElementsTriggersTestsInitActionEnum> initAction, Nullable<AlraBex.Mvc.Test.Models.ElementsTriggersTestsPerspectiveEnum> initPerspective) : base(initAction, initPerspective)
		{

		}
	}
}

namespace AlraBex.Mvc.Test.Models
{
	// value model
	[Serializable]
	public partial class ElementsTriggersTestsModelValueNode : AlraBex.Mvc.Test.Models.Generated.ElementsTriggersTestsModelValueNodeGenerated
	{
		public ElementsTriggersTestsModelValueNode() : base()
		{
		}
		public ElementsTriggersTestsModelValueNode(ElementsTriggersTestsModel value) : base(value)
		{
		}
	}
}

namespace AlraBex.Mvc.Test.Models
{
	// collection
	[Serializable]
	public partial class ElementsTriggersTestsModelCollection : AlraBex.Mvc.Test.Models.Generated.ElementsTriggersTestsModelCollectionGenerated
	{
		public ElementsTriggersTestsModelCollection() : base() { }
	}
}

namespace AlraBex.Mvc.Test.Models
{
	// collection value node
	[Serializable]
	public partial class ElementsTriggersTestsModelValueNodeCollectionValueNode : AlraBex.Mvc.Test.Models.Generated.ElementsTriggersTestsModelValueNodeCollectionValueNodeGenerated
	{
		public ElementsTriggersTestsModelValueNodeCollectionValueNode() : base()
		{

		}
	}
}

namespace AlraBex.Mvc.Test.Models
{
	[Serializable]
	public partial class ElementsTriggersTestsModelValidator : AlraBex.Mvc.Test.Models.Generated.ElementsTriggersTestsModelValidatorGenerated
	{
		public ElementsTriggersTestsModelValidator() : base()
		{
		}
	}
}

namespace AlraBex.Mvc.Test.Models.Generated
{
	[Serializable]
	public abstract partial class ElementsTriggersTestsModelGenerated : Fenlalio.CommonLibrary.MvcLib.Models.MVCInstanceModelBase
	{
		#region Fields

		private Nullable<ElementsTriggersTestsInitActionEnum> _initAction;

		/// <summary>
		/// Reading with no value stores Index into the field, so after the first read the field is
		/// no longer null. For example, when constructed with null, InitAction returns Index and
		/// keeps returning it until it is set.
		/// </summary>
		public ElementsTriggersTestsInitActionEnum InitAction { get { if (!this._initAction.HasValue) { this._initAction = ElementsTriggersTestsInitActionEnum.Index; } return this._initAction.Value; } set { this._initAction = value; } }

		private Nullable<ElementsTriggersTestsPerspectiveEnum> _enumCurrentPerspective = null;

		/// <summary>
		/// Unlike InitAction, the Default fallback is returned without being stored, so the field
		/// stays null until a value is set.
		/// </summary>
		public ElementsTriggersTestsPerspectiveEnum CurrentPerspective { get { if (!this._enumCurrentPerspective.HasValue) { return ElementsTriggersTestsPerspectiveEnum.Default; } return this._enumCurrentPerspective.Value; } set { this._enumCurrentPerspective = value; } }

		private StringValueNode _jSONSTestValues = null;
		private Int32ValueNode _testIntegerNumber = null;
		private StringValueNode _cultureCode = null;

		#endregion
		#region Properties

		//JSONSTestValues
		public virtual StringValueNode JSONSTestValues
		{
			get { return this._jSONSTestValues; }
			protected set { this._jSONSTestValues = value; }
		}

		//TestIntegerNumber
		public virtual Int32ValueNode TestIntegerNumber
		{
			get { return this._testIntegerNumber; }
			protected set { this._testIntegerNumber = value; }
		}

		//CultureCode
		public virtual StringValueNode CultureCode
		{
			get { return this._cultureCode; }
			protected set { this._cultureCode = value; }
		}
		#endregion

		#region Implementation of ITreeContract

		/// <summary>
		/// Dereferences all three child fields, which the constructor always sets; changing any one
		/// of them, for example TestIntegerNumber, makes the model dirty.
		/// </summary>
		public override Boolean IsDirty => base.IsDirty || this._jSONSTestValues.IsDirty || this._testIntegerNumber.IsDirty || this._cultureCode.IsDirty;

		#endregion
		public ElementsTriggersTestsModelGenerated(Nullable<ElementsTriggersTestsInitActionEnum> initAction, Nullable<ElementsTriggersTestsPerspectiveEnum> initPerspective) : base()
		{
			// The raw nullable arguments are kept so the property getters can tell an omitted
			// value from an explicit one.
			this._initAction = initAction;
			this._enumCurrentPerspective = initPerspective;
			// The identifier's Name is the fixed model name and its Owner is this instance, and it
			// is assigned before any child is added.
			NodeIdentifier nodeIdentifier = new NodeIdentifier();
			nodeIdentifier.Name = "ElementsTriggersTestsModel";
			nodeIdentifier.Owner = this;
			this.NodeId = nodeIdentifier;
			this.JSONSTestValues = new StringValueNode();
			this.AddChildNode(this.JSONSTestValues);
			this.TestIntegerNumber = new Int32ValueNode();
			this.AddChildNode(this.TestIntegerNumber);
			this.CultureCode = new StringValueNode();
			this.AddChildNode(this.CultureCode);
			// Attached last, once all three child nodes are registered.
			this.Validator = new ElementsTriggersTestsModelValidator();
		}
	}
}

namespace AlraBex.Mvc.Test.Models.Generated
{
	[Serializable]
	public abstract partial class ElementsTriggersTestsModelValidatorGenerated : Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeValidator<AlraBex.Mvc.Test.Models.ElementsTriggersTestsModel>
	{
		protected override bool OnValidate(AlraBex.Mvc.Test.Models.ElementsTriggersTestsModel node)
		{
			// OnValidate adds no checks, so validation always succeeds.
			Boolean result = true;

			return result;
		}
	}
}

namespace AlraBex.Mvc.Test.Models.Generated
{
	[Serializable]
	public abstract partial class ElementsTriggersTestsModelValueNodeGenerated : Fenlalio.CommonLibrary.MvcLib.Models.MVCModelValueNodeBase<AlraBex.Mvc.Test.Models.ElementsTriggersTestsModel>
	{
		/// <summary>
		/// Wraps an instance model through MVCModelValueNodeBase rather than the entity variant.
		/// </summary>
		public ElementsTriggersTestsModelValueNodeGenerated() : base() { }
		public ElementsTriggersTestsModelValueNodeGenerated(AlraBex.Mvc.Test.Models.ElementsTriggersTestsModel value) : base(value) { }
	}
}

namespace AlraBex.Mvc.Test.Models.Generated
{
	[Serializable]
	public abstract partial class ElementsTriggersTestsModelCollectionGenerated : Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<AlraBex.Mvc.Test.Models.ElementsTriggersTestsModel>
	{
		#region props
		#endregion
		#region  Constructors
		protected ElementsTriggersTestsModelCollectionGenerated() : base() { }
		#endregion
	}
}

namespace AlraBex.Mvc.Test.Models.Generated
{
	[Serializable]
	public abstract partial class ElementsTriggersTestsModelValueNodeCollectionValueNodeGenerated : Fenlalio.CommonLibrary.MvcLib.Models.MVCModelValueNodeCollectionBase<AlraBex.Mvc.Test.Models.ElementsTriggersTestsModelValueNode, AlraBex.Mvc.Test.Models.ElementsTriggersTestsModel>
	{
		protected ElementsTriggersTestsModelValueNodeCollectionValueNodeGenerated() : base() { }
	}
}
#pragma warning restore RCS1129
