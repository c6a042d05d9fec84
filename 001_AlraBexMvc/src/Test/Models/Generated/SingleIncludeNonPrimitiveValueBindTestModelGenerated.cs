/*
 * Abstract serializable instance model that owns two child value nodes, a
 * SampleEntityModelValueNode and a StringValueNode, plus an optional init action and perspective.
 * The constructor stores both optional values, gives the model a node identifier owned by itself,
 * creates each child and registers it with AddChildNode, then attaches a new validator. IsDirty
 * reports a change when the base or either child is dirty, so both children must exist before it
 * is read.
 */
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace AlraBex.Mvc.Test.Models.Generated
{
	[System.Serializable]
	public abstract class SingleIncludeNonPrimitiveValueBindTestModelGenerated : MVCInstanceModelBase
	{
		public SingleIncludeNonPrimitiveValueBindTestInitActionEnum InitAction
		{
			get
			{
				// A null init action is replaced by Index on first read and stored, so later reads
				// return Index without any set.
				if ( !_initAction.HasValue )
				{
					_initAction = SingleIncludeNonPrimitiveValueBindTestInitActionEnum.Index;
				}
				return _initAction.Value;
			}
			set
			{
				_initAction = value;
			}
		}
		public SingleIncludeNonPrimitiveValueBindTestPerspectiveEnum CurrentPerspective
		{
			get
			{
				// Unlike InitAction, a null perspective yields Default without being stored, so
				// the field stays null until set.
				if ( ! _enumCurrentPerspective.HasValue )
				{
					return Models.SingleIncludeNonPrimitiveValueBindTestPerspectiveEnum.Default;
				}
				return _enumCurrentPerspective.Value;
			}
			set { _enumCurrentPerspective = value; }
		}
		private System.Nullable<SingleIncludeNonPrimitiveValueBindTestInitActionEnum> _initAction = null;
		private System.Nullable<SingleIncludeNonPrimitiveValueBindTestPerspectiveEnum> _enumCurrentPerspective = null;
		private SampleEntityModelValueNode _sampleAttribute;
		private StringValueNode _include2ModelKey;

		public SingleIncludeNonPrimitiveValueBindTestModelGenerated( System.Nullable<SingleIncludeNonPrimitiveValueBindTestInitActionEnum> initAction, System.Nullable<SingleIncludeNonPrimitiveValueBindTestPerspectiveEnum> initPerspective )
		{
			_initAction = initAction;
			_enumCurrentPerspective = initPerspective;
			NodeId = new NodeIdentifier() { Name = "SingleIncludeNonPrimitiveValueBindTestModel", Owner = this };
			SampleAttribute = new SampleEntityModelValueNode();
			AddChildNode(SampleAttribute);
			Include2ModelKey = new StringValueNode();
			AddChildNode(Include2ModelKey);
			Validator = new SingleIncludeNonPrimitiveValueBindTestModelValidator();
		}

		public override bool IsDirty
		{
			get
			{
				return
					base.IsDirty
					|| _sampleAttribute.IsDirty
					|| _include2ModelKey.IsDirty;
			}
		}
		public virtual SampleEntityModelValueNode SampleAttribute
		{
			get { return _sampleAttribute; }
			protected set { _sampleAttribute = value; }
		}

		public virtual StringValueNode Include2ModelKey
		{
			get { return _include2ModelKey; }
			protected set { _include2ModelKey = value; }
		}
	}
}
