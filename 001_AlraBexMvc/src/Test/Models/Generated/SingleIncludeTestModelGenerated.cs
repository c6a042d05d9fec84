/*
 * Abstract serializable instance model owning two StringValueNode children plus an optional init
 * action and perspective. The constructor stores the optional values, sets a node identifier owned
 * by this instance, creates and registers each child with AddChildNode, then attaches a new
 * validator. IsDirty is true when the base or either child reports a change.
 */
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace AlraBex.Mvc.Test.Models.Generated
{
	[System.Serializable]
	public abstract class SingleIncludeTestModelGenerated : MVCInstanceModelBase
	{
		public SingleIncludeTestInitActionEnum InitAction
		{
			get
			{
				// A null init action becomes Index on first read and is stored, so it persists.
				if ( !_initAction.HasValue )
				{
					_initAction = SingleIncludeTestInitActionEnum.Index;
				}
				return _initAction.Value;
			}
			set
			{
				_initAction = value;
			}
		}
		public SingleIncludeTestPerspectiveEnum CurrentPerspective
		{
			get
			{
				// A null perspective returns Default but is not stored, unlike InitAction.
				if ( ! _enumCurrentPerspective.HasValue )
				{
					return Models.SingleIncludeTestPerspectiveEnum.Default;
				}
				return _enumCurrentPerspective.Value;
			}
			set { _enumCurrentPerspective = value; }
		}
		private System.Nullable<SingleIncludeTestInitActionEnum> _initAction = null;
		private System.Nullable<SingleIncludeTestPerspectiveEnum> _enumCurrentPerspective = null;
		private StringValueNode _includedAtt1;
		private StringValueNode _include1ModelKey;

		public SingleIncludeTestModelGenerated( System.Nullable<SingleIncludeTestInitActionEnum> initAction, System.Nullable<SingleIncludeTestPerspectiveEnum> initPerspective )
		{
			_initAction = initAction;
			_enumCurrentPerspective = initPerspective;
			NodeId = new NodeIdentifier() { Name = "SingleIncludeTestModel", Owner = this };
			IncludedAtt1 = new StringValueNode();
			AddChildNode(IncludedAtt1);
			Include1ModelKey = new StringValueNode();
			AddChildNode(Include1ModelKey);
			Validator = new SingleIncludeTestModelValidator();
		}

		public override bool IsDirty
		{
			get
			{
				return
					base.IsDirty
					|| _includedAtt1.IsDirty
					|| _include1ModelKey.IsDirty;
			}
		}
		public virtual StringValueNode IncludedAtt1
		{
			get { return _includedAtt1; }
			protected set { _includedAtt1 = value; }
		}

		public virtual StringValueNode Include1ModelKey
		{
			get { return _include1ModelKey; }
			protected set { _include1ModelKey = value; }
		}
	}
}
