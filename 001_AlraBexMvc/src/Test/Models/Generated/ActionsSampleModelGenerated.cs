using System;
using TreeModel = Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib;
using static Fenlalio.CommonLibrary.MvcLib.Models.MVCInstanceModelBase;

namespace AlraBex.Mvc.Test.Models.Generated
{
	/// <summary>
	/// Model ActionsSample class core implementation.
	/// </summary>
	[Serializable]
	public abstract class ActionsSampleModelGenerated : MVCInstanceModelBase
	{
		#region Core Instance Members

		private ActionsSampleInitActionEnum? _initAction = null;
		private ActionsSamplePerspectiveEnum? _enumCurrentPerspective = null;

		/// <summary>
		/// Constructs ActionsSampleModel class standard implementation.
		/// </summary>
		public ActionsSampleModelGenerated(ActionsSampleInitActionEnum? initAction, ActionsSamplePerspectiveEnum? initPerspective)
			: base()
		{
			// Both values may be null; the properties below fall back to defaults when they are
			// read.
			this._initAction = initAction;
			this._enumCurrentPerspective = initPerspective;			

			// The node is named "ActionsSampleModel" and is owned by this instance.
			this.NodeId = new NodeIdentifier()
			{
				Name = "ActionsSampleModel",
				Owner = this
			};

			this.SelectDataSource = new StringValueNodeCollection();
			// Registering the collection as a child keeps it part of this model's node tree.
			this.AddChildNode(SelectDataSource);
			this.Validator = new ActionsSampleModelValidator();
		}

		#endregion Core Instance Members

		/// <summary>
		/// Gets or sets reference to InitAction
		/// </summary>
		public ActionsSampleInitActionEnum InitAction
		{
			get
			{
				// A missing init action is stored as Index on first read, so later reads return
				// the same stored value.
				if (this._initAction == null)
				{
					this._initAction = ActionsSampleInitActionEnum.Index;
				}
				return this._initAction.Value;
			}
			set
			{
				this._initAction = value;
			}
		}

		/// <summary>
		/// Gets or sets reference to CurrentPerspective
		/// </summary>
		public ActionsSamplePerspectiveEnum CurrentPerspective
		{
			get
			{
				// Unlike InitAction, a missing perspective is not stored; each read returns
				// Default while the field stays null.
				if (this._enumCurrentPerspective == null)
				{
					return ActionsSamplePerspectiveEnum.Default;
				}
				return this._enumCurrentPerspective.Value;
			}
			set
			{
				this._enumCurrentPerspective = value;
			}
		}

		#region Properties

		private StringValueNodeCollection _selectDataSource = null;

		/// <summary>
		/// Gets or sets reference to SelectDataSource
		/// </summary>
		public virtual StringValueNodeCollection SelectDataSource
		{
			get
			{
				return this._selectDataSource;
			}
			protected set
			{
				this._selectDataSource = value;
			}
		}

		#endregion Properties

		/// <summary>
		/// Determines whether the node is marked as dirty, indicating that there were changes inside its value or its children.
		/// </summary>
		/// <value>
		/// A value indicating if there have been any changes made to the node's value or its children.
		/// </value>
		public override bool IsDirty
		{
			get
			{
				// Depends on the constructor having created the collection; a null collection
				// would throw here.
				return base.IsDirty ||
					this._selectDataSource.IsDirty;
			}
		}
	}
}
