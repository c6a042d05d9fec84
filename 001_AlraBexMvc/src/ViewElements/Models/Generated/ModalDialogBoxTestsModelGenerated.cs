/*
 * Generated base model that holds an init action, a perspective and eight child value nodes:
 * flags, strings and a data source collection. The constructor stores the two nullable start
 * values and names the node. It then creates each child, registers it with AddChildNode and
 * attaches a ModalDialogBoxTestsModelValidator. IsDirty combines the base flag with every child's
 * flag, so a change in any one child marks the whole model dirty.
 */
using System;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.Models;
using AlraBex.Mvc.Test.Models;

namespace AlraBex.Mvc.ViewElements.Models.Generated
{
	[Serializable]
	public abstract class ModalDialogBoxTestsModelGenerated : MVCInstanceModelBase
	{
		
		#region Fields
		private ModalDialogBoxTestsInitActionEnum? _initAction;
		
		/// <summary>
		/// Each child value node is created once in the constructor and registered as a child
		/// there, so this field and the node tree refer to the same instance.
		/// </summary>
		private BooleanValueNode _selectVisible;
		
		private AggregatedEntityModelValueNodeCollectionValueNode _selectDataSource;
		
		private StringValueNode _messageToDisplay;
		
		private StringValueNode _modalDialogId;
		
		private StringValueNode _selectValue;
		
		private BooleanValueNode _showHiddenContent;
		
		private BooleanValueNode _controlHelperBool;
		
		private StringValueNode _editableText;
		
		#endregion
		
		public ModalDialogBoxTestsInitActionEnum InitAction
		{
			get
			{
				// A null action becomes Index on the first read and is stored, so the field is no
				// longer null afterwards.
				if (!_initAction.HasValue)
				{
					_initAction = ModalDialogBoxTestsInitActionEnum.Index;
				}
					return _initAction.Value;
			}
			set
			{
				_initAction = value;
			}
		}

		private ModalDialogBoxTestsPerspectiveEnum? _enumCurrentPerspective = null;

		public ModalDialogBoxTestsPerspectiveEnum CurrentPerspective
		{
			get
			{
				// A missing perspective yields Default on every read and is never written back.
				if (!_enumCurrentPerspective.HasValue)
				{
					return ModalDialogBoxTestsPerspectiveEnum.Default;
				}
					return _enumCurrentPerspective.Value;
			}
			set
			{
				_enumCurrentPerspective = value;
			}
		}
		/// <summary>
		/// The child properties are virtual with protected setters. A setter only swaps the field
		/// and does not call AddChildNode, so a replacement node is not registered automatically.
		/// </summary>
		public virtual BooleanValueNode SelectVisible
		{
			get
			{
				return _selectVisible;
			}
			protected set
			{
				_selectVisible = value;
			}
		}

		public virtual AggregatedEntityModelValueNodeCollectionValueNode SelectDataSource
		{
			get
			{
				return _selectDataSource;
			}
			protected set
			{
				_selectDataSource = value;
			}
		}

		public virtual StringValueNode MessageToDisplay
		{
			get
			{
				return _messageToDisplay;
			}
			protected set
			{
				_messageToDisplay = value;
			}
		}

		public virtual StringValueNode ModalDialogId
		{
			get
			{
				return _modalDialogId;
			}
			protected set
			{
				_modalDialogId = value;
			}
		}

		public virtual StringValueNode SelectValue
		{
			get
			{
				return _selectValue;
			}
			protected set
			{
				_selectValue = value;
			}
		}

		public virtual BooleanValueNode ShowHiddenContent
		{
			get
			{
				return _showHiddenContent;
			}
			protected set
			{
				_showHiddenContent = value;
			}
		}

		public virtual BooleanValueNode ControlHelperBool
		{
			get
			{
				return _controlHelperBool;
			}
			protected set
			{
				_controlHelperBool = value;
			}
		}

		public virtual StringValueNode EditableText
		{
			get
			{
				return _editableText;
			}
			protected set
			{
				_editableText = value;
			}
		}
		public ModalDialogBoxTestsModelGenerated(ModalDialogBoxTestsInitActionEnum? initAction, ModalDialogBoxTestsPerspectiveEnum? initPerspective)
			: base()
		{
			_initAction = initAction;
			_enumCurrentPerspective = initPerspective;
			NodeId = new NodeIdentifier{Name = "ModalDialogBoxTestsModel",Owner = this};
			
			// Children are assigned and read back through the virtual properties, so a subclass
			// override of either accessor already runs here, during base construction.
			SelectVisible = new BooleanValueNode{};
			AddChildNode(SelectVisible);
			SelectDataSource = new AggregatedEntityModelValueNodeCollectionValueNode{};
			AddChildNode(SelectDataSource);
			MessageToDisplay = new StringValueNode{};
			AddChildNode(MessageToDisplay);
			ModalDialogId = new StringValueNode{};
			AddChildNode(ModalDialogId);
			SelectValue = new StringValueNode{};
			AddChildNode(SelectValue);
			ShowHiddenContent = new BooleanValueNode{};
			AddChildNode(ShowHiddenContent);
			ControlHelperBool = new BooleanValueNode{};
			AddChildNode(ControlHelperBool);
			EditableText = new StringValueNode{};
			AddChildNode(EditableText);
			
			Validator = new ModalDialogBoxTestsModelValidator();
		}

		public override bool IsDirty
		{
			get
			{
				// This reads the private fields rather than the virtual properties, so overridden
				// getters are bypassed. It relies on all eight fields being non-null, as the
				// constructor leaves them, and the evaluation stops at the first dirty flag.
				return base.IsDirty || _selectVisible.IsDirty || _selectDataSource.IsDirty || _messageToDisplay.IsDirty || _modalDialogId.IsDirty || _selectValue.IsDirty || _showHiddenContent.IsDirty || _controlHelperBool.IsDirty || _editableText.IsDirty;
			}
		}
	}
}
