/*
 * Builds and serves a form screen with two labelled text areas: one bound to TextAreaText with no
 * MaxLength set, and one bound to TextAreaExceddedLimitText with MaxLength 30. The GET Index
 * action stores its optional maxLength argument, may rebuild the model, and checks credits and
 * before-action hooks. IndexInternal then loads the model through the view-elements service and
 * builds the element tree. The element initializers form a chain: form, table, rows, cells, then
 * labels and text areas. Each creates its field only while it is null and publishes leaf and form
 * elements in ViewData. CleanElements nulls every element field so the chain can run again.
 */
using AlraBex.Services.Contracts.ViewElements;
using AlraBex.Mvc.ViewElements.Models;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
namespace AlraBex.Mvc.ViewElements.Controllers.Generated
{
	/// <summary>
	/// Abstract base typed on TextAreaTestsModel; the constructor is protected, so a derived
	/// controller supplies the concrete class and can override any virtual initializer or hook.
	/// </summary>
	public abstract class TextAreaTestsControllerGenerated : AlraBexControllerBase<TextAreaTestsModel>
	{
		#region Constants
		private const string AREA_NAME = "ViewElements";
		private const string CONTROLLER_NAME = "TextAreaTests";
		private const string VIEW_NAME = "TextAreaTests";
		#endregion
		
		
		
		#region Fields
		/// <summary>
		/// Perspective passed into new models by CreateModel and Index; when it is null, Index
		/// falls back to the enum's zero value while CreateModel passes the null through.
		/// </summary>
		private TextAreaTestsPerspectiveEnum? _currentPerspective;
		/// <summary>
		/// Cached element tree: each field stays null until its initializer runs, and stays set
		/// until CleanElements clears it, so repeated initializer calls reuse the same instances.
		/// </summary>
		protected MVCViewForm _frmMainForm;
		protected MVCViewTable _frmMainFormTblMainForm;
		protected MVCViewTableRow _frmMainFormTblMainFormTrActionDefinedMaxValue;
		protected MVCViewTableCell _frmMainFormTblMainFormTrActionDefinedMaxValueTdLabel;
		protected MVCViewLabel _lblTextAreaMaxLengthLabel;
		protected MVCViewTableCell _frmMainFormTblMainFormTrActionDefinedMaxValueTdField;
		protected MVCViewTextArea _txaTextAreaMaxLength;
		protected MVCViewTableCell _frmMainFormTblMainFormTrActionDefinedMaxValueTdValidation;
		protected MVCViewTableRow _frmMainFormTblMainFormTrFixedMaxValue;
		protected MVCViewTableCell _frmMainFormTblMainFormTrFixedMaxValueTdLabel;
		protected MVCViewLabel _lblTextAreaFixedMaxLengthLabel;
		protected MVCViewTableCell _frmMainFormTblMainFormTrFixedMaxValueTdField;
		protected MVCViewTextArea _txaTextAreaFixedMaxLength;
		protected MVCViewTableCell _frmMainFormTblMainFormTrFixedMaxValueTdValidation;
		#endregion
		
		
		
		#region Properties
		public override string ReleaseName { get { return "AlraBex"; } }
		public override string AreaName { get { return AREA_NAME; } }
		public override string ControllerName { get { return CONTROLLER_NAME; } }
		public override string ViewName { get { return VIEW_NAME; } }
		public override string ScreenCode { get { return "AlraBex.ViewElements.TextAreaTests"; } }
		/// <summary>
		/// Holds the maxLength query argument between the start of Index and
		/// ProcessIndexBoundArguments, which copies it into the model.
		/// </summary>
		private Nullable<int> _indexMaxLength;
		#endregion
		
		
		#region Methods
		/// <summary>
		/// Lazily creates the list on first call and returns that same, initially empty, instance
		/// afterwards, so callers can add codes that persist for the controller's lifetime.
		/// </summary>
		public override List<string> BreadCrumbAvailabledScreenCodes()
		{
			if (availableScreenCodes == null)
			{
				availableScreenCodes = new List<string>();
			}
			return availableScreenCodes;
		}

		private List<string> availableScreenCodes;
		/// <summary>
		/// Root of the initializer chain: assigns _frmMainForm before building the table, because
		/// the table's initializer reads _frmMainForm as its ParentElement.
		/// </summary>
		public virtual void InitializeMainFormElement()
		{
			if (_frmMainForm == null)
			{
                _frmMainForm = new MVCViewForm(null);
				_frmMainForm.Controller = this;
				_frmMainForm.Id = "frmMainForm";
				_frmMainForm.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				// The table initializer must run before the Add below, or a null table would be
				// added to the form's children.
				InitializeMainFormMainFormElement();
				_frmMainForm.ChildElements.Add(_frmMainFormTblMainForm);
				// Only the form root is stored in ViewData at this level; the view reaches rows
				// and cells through ChildElements.
				ViewData["frmMainForm"] = _frmMainForm;
			}
		}

		/// <summary>
		/// Builds the table and both rows in display order. Called alone before
		/// InitializeMainFormElement, it would record a null ParentElement.
		/// </summary>
		public virtual void InitializeMainFormMainFormElement()
		{
			if (_frmMainFormTblMainForm == null)
			{
                _frmMainFormTblMainForm = new MVCViewTable(null);
				_frmMainFormTblMainForm.Controller = this;
				_frmMainFormTblMainForm.Id = "frmMainForm_tblMainForm";
				_frmMainFormTblMainForm.ParentElement = _frmMainForm;
				_frmMainFormTblMainForm.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				// Row initializers run before each Add so the row fields are populated; the order
				// of Adds fixes the row order: action-defined row first, fixed row second.
				InitializeMainFormMainFormActionDefinedMaxValueElement();
				_frmMainFormTblMainForm.ChildElements.Add(_frmMainFormTblMainFormTrActionDefinedMaxValue);
				InitializeMainFormMainFormFixedMaxValueElement();
				_frmMainFormTblMainForm.ChildElements.Add(_frmMainFormTblMainFormTrFixedMaxValue);
			}
		}

		/// <summary>
		/// Builds the first row with three cells in label, field, validation order. Rows use a
		/// Cells collection rather than ChildElements.
		/// </summary>
		public virtual void InitializeMainFormMainFormActionDefinedMaxValueElement()
		{
			if (_frmMainFormTblMainFormTrActionDefinedMaxValue == null)
			{
                _frmMainFormTblMainFormTrActionDefinedMaxValue = new MVCViewTableRow(null);
				_frmMainFormTblMainFormTrActionDefinedMaxValue.Controller = this;
				_frmMainFormTblMainFormTrActionDefinedMaxValue.Id = "frmMainForm_tblMainForm_trActionDefinedMaxValue";
				_frmMainFormTblMainFormTrActionDefinedMaxValue.ParentElement = _frmMainFormTblMainForm;
				_frmMainFormTblMainFormTrActionDefinedMaxValue.Cells = new MVCViewTableCellCollection();
				InitializeMainFormMainFormActionDefinedMaxValueLabelElement();
				_frmMainFormTblMainFormTrActionDefinedMaxValue.Cells.Add(_frmMainFormTblMainFormTrActionDefinedMaxValueTdLabel);
				InitializeMainFormMainFormActionDefinedMaxValueFieldElement();
				_frmMainFormTblMainFormTrActionDefinedMaxValue.Cells.Add(_frmMainFormTblMainFormTrActionDefinedMaxValueTdField);
				InitializeMainFormMainFormActionDefinedMaxValueValidationElement();
				_frmMainFormTblMainFormTrActionDefinedMaxValue.Cells.Add(_frmMainFormTblMainFormTrActionDefinedMaxValueTdValidation);
			}
		}

		/// <summary>
		/// Label cell for the first row, with CSS class "Label", holding the label built by
		/// InitializeTextAreaMaxLengthLabelElement.
		/// </summary>
		public virtual void InitializeMainFormMainFormActionDefinedMaxValueLabelElement()
		{
			if (_frmMainFormTblMainFormTrActionDefinedMaxValueTdLabel == null)
			{
                _frmMainFormTblMainFormTrActionDefinedMaxValueTdLabel = new MVCViewTableCell(null);
				_frmMainFormTblMainFormTrActionDefinedMaxValueTdLabel.Controller = this;
				_frmMainFormTblMainFormTrActionDefinedMaxValueTdLabel.Id = "frmMainForm_tblMainForm_trActionDefinedMaxValue_tdLabel";
				_frmMainFormTblMainFormTrActionDefinedMaxValueTdLabel.CssClass = "Label";
				_frmMainFormTblMainFormTrActionDefinedMaxValueTdLabel.ParentElement = _frmMainFormTblMainFormTrActionDefinedMaxValue;
				_frmMainFormTblMainFormTrActionDefinedMaxValueTdLabel.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeTextAreaMaxLengthLabelElement();
				_frmMainFormTblMainFormTrActionDefinedMaxValueTdLabel.ChildElements.Add(_lblTextAreaMaxLengthLabel);
			}
		}

		/// <summary>
		/// The same wrapper instance serves as help text, title and visible text, so all three show
		/// the same string.
		/// </summary>
		public virtual void InitializeTextAreaMaxLengthLabelElement()
		{
			if (_lblTextAreaMaxLengthLabel == null)
			{
				var helpText =  new StringValueWrapper( "Action Defined Max Length : " );
				_lblTextAreaMaxLengthLabel = new MVCViewLabel("AlraBex.ViewElements.TextAreaTests.lblTextAreaMaxLengthLabel");
				_lblTextAreaMaxLengthLabel.Controller = this;
				_lblTextAreaMaxLengthLabel.Id = "lblTextAreaMaxLengthLabel";
				_lblTextAreaMaxLengthLabel.HelpText = helpText;
				_lblTextAreaMaxLengthLabel.Title = helpText;
				_lblTextAreaMaxLengthLabel.Text = helpText;
				// Only a format wrapper has Values; each one becomes an entry with an empty
				// ValueText and its value, or an empty string when it has none. The list is
				// serialized into the data-sentencevalues HTML attribute.
				if (_lblTextAreaMaxLengthLabel.Text is StringFormatValueWrapper)
				{
					var sentenceValues = new List<object>();
					var stringFormatValue = _lblTextAreaMaxLengthLabel.Text as StringFormatValueWrapper;
					foreach (IValueWrapper<string> value in stringFormatValue.Values)
					{
						sentenceValues.Add(new { ValueText = string.Empty, Value = value.HasValue ? value.Value : string.Empty });
					}
					
					_lblTextAreaMaxLengthLabel.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute<List<object>>(sentenceValues);
				}
				ViewData["lblTextAreaMaxLengthLabel"] = _lblTextAreaMaxLengthLabel;
			}
		}

		/// <summary>
		/// Field cell for the first row, CSS class "Field", holding the unbounded text area.
		/// </summary>
		public virtual void InitializeMainFormMainFormActionDefinedMaxValueFieldElement()
		{
			if (_frmMainFormTblMainFormTrActionDefinedMaxValueTdField == null)
			{
                _frmMainFormTblMainFormTrActionDefinedMaxValueTdField = new MVCViewTableCell(null);
				_frmMainFormTblMainFormTrActionDefinedMaxValueTdField.Controller = this;
				_frmMainFormTblMainFormTrActionDefinedMaxValueTdField.Id = "frmMainForm_tblMainForm_trActionDefinedMaxValue_tdField";
				_frmMainFormTblMainFormTrActionDefinedMaxValueTdField.CssClass = "Field";
				_frmMainFormTblMainFormTrActionDefinedMaxValueTdField.ParentElement = _frmMainFormTblMainFormTrActionDefinedMaxValue;
				_frmMainFormTblMainFormTrActionDefinedMaxValueTdField.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeTextAreaMaxLengthElement();
				_frmMainFormTblMainFormTrActionDefinedMaxValueTdField.ChildElements.Add(_txaTextAreaMaxLength);
			}
		}

		/// <summary>
		/// Binds the text area to Model.TextAreaText, so Model must be set before this runs.
		/// </summary>
		public virtual void InitializeTextAreaMaxLengthElement()
		{
			if (_txaTextAreaMaxLength == null)
			{
				var helpText =  new StringValueWrapper( @"" );
				_txaTextAreaMaxLength = new MVCViewTextArea("AlraBex.ViewElements.TextAreaTests.txaTextAreaMaxLength");
				_txaTextAreaMaxLength.Controller = this;
				_txaTextAreaMaxLength.Id = "txaTextAreaMaxLength";
				_txaTextAreaMaxLength.Name = "txaTextAreaMaxLength";
				// ValueNode is a lambda that reads Model when invoked, so it follows a later Model
				// replacement. Value below is captured once, from the model current at
				// initialization.
				_txaTextAreaMaxLength.ValueNode = () => Model.TextAreaText;
				_txaTextAreaMaxLength.HelpText = helpText;
				_txaTextAreaMaxLength.Title = helpText;
				_txaTextAreaMaxLength.Value = Model.TextAreaText;
				// A node identifier named after the text area is attached only when the node
				// exists and is enabled; null or disabled nodes keep whatever NodeId they had.
				if (!ReferenceEquals(Model.TextAreaText, null) && Model.TextAreaText.IsEnabled)
				{
					MVCViewElementNodeIdentifier mVCViewElementNodeIdentifier = new MVCViewElementNodeIdentifier(Model.TextAreaText);
					mVCViewElementNodeIdentifier.Name = "txaTextAreaMaxLength";
					Model.TextAreaText.NodeId = mVCViewElementNodeIdentifier;
				}
				ViewData["txaTextAreaMaxLength"] = _txaTextAreaMaxLength;
			}
		}

		/// <summary>
		/// Validation cell with CSS class "Validation". It gets no child collection here, unlike
		/// the label and field cells.
		/// </summary>
		public virtual void InitializeMainFormMainFormActionDefinedMaxValueValidationElement()
		{
			if (_frmMainFormTblMainFormTrActionDefinedMaxValueTdValidation == null)
			{
                _frmMainFormTblMainFormTrActionDefinedMaxValueTdValidation = new MVCViewTableCell(null);
				_frmMainFormTblMainFormTrActionDefinedMaxValueTdValidation.Controller = this;
				_frmMainFormTblMainFormTrActionDefinedMaxValueTdValidation.Id = "frmMainForm_tblMainForm_trActionDefinedMaxValue_tdValidation";
				_frmMainFormTblMainFormTrActionDefinedMaxValueTdValidation.CssClass = "Validation";
				_frmMainFormTblMainFormTrActionDefinedMaxValueTdValidation.ParentElement = _frmMainFormTblMainFormTrActionDefinedMaxValue;
			}
		}

		/// <summary>
		/// Second row, built like the first but for the fixed-length text area.
		/// </summary>
		public virtual void InitializeMainFormMainFormFixedMaxValueElement()
		{
			if (_frmMainFormTblMainFormTrFixedMaxValue == null)
			{
                _frmMainFormTblMainFormTrFixedMaxValue = new MVCViewTableRow(null);
				_frmMainFormTblMainFormTrFixedMaxValue.Controller = this;
				_frmMainFormTblMainFormTrFixedMaxValue.Id = "frmMainForm_tblMainForm_trFixedMaxValue";
				_frmMainFormTblMainFormTrFixedMaxValue.ParentElement = _frmMainFormTblMainForm;
				_frmMainFormTblMainFormTrFixedMaxValue.Cells = new MVCViewTableCellCollection();
				InitializeMainFormMainFormFixedMaxValueLabelElement();
				_frmMainFormTblMainFormTrFixedMaxValue.Cells.Add(_frmMainFormTblMainFormTrFixedMaxValueTdLabel);
				InitializeMainFormMainFormFixedMaxValueFieldElement();
				_frmMainFormTblMainFormTrFixedMaxValue.Cells.Add(_frmMainFormTblMainFormTrFixedMaxValueTdField);
				InitializeMainFormMainFormFixedMaxValueValidationElement();
				_frmMainFormTblMainFormTrFixedMaxValue.Cells.Add(_frmMainFormTblMainFormTrFixedMaxValueTdValidation);
			}
		}

		/// <summary>
		/// Label cell for the fixed row, wrapping the label built by
		/// InitializeTextAreaFixedMaxLengthLabelElement.
		/// </summary>
		public virtual void InitializeMainFormMainFormFixedMaxValueLabelElement()
		{
			if (_frmMainFormTblMainFormTrFixedMaxValueTdLabel == null)
			{
                _frmMainFormTblMainFormTrFixedMaxValueTdLabel = new MVCViewTableCell(null);
				_frmMainFormTblMainFormTrFixedMaxValueTdLabel.Controller = this;
				_frmMainFormTblMainFormTrFixedMaxValueTdLabel.Id = "frmMainForm_tblMainForm_trFixedMaxValue_tdLabel";
				_frmMainFormTblMainFormTrFixedMaxValueTdLabel.CssClass = "Label";
				_frmMainFormTblMainFormTrFixedMaxValueTdLabel.ParentElement = _frmMainFormTblMainFormTrFixedMaxValue;
				_frmMainFormTblMainFormTrFixedMaxValueTdLabel.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeTextAreaFixedMaxLengthLabelElement();
				_frmMainFormTblMainFormTrFixedMaxValueTdLabel.ChildElements.Add(_lblTextAreaFixedMaxLengthLabel);
			}
		}

		/// <summary>
		/// Same label pattern as the first row; the visible text states the 30-character limit that
		/// InitializeTextAreaFixedMaxLengthElement sets.
		/// </summary>
		public virtual void InitializeTextAreaFixedMaxLengthLabelElement()
		{
			if (_lblTextAreaFixedMaxLengthLabel == null)
			{
				var helpText =  new StringValueWrapper( @"Fixed Max Length ( 30 ): " );
				_lblTextAreaFixedMaxLengthLabel = new MVCViewLabel("AlraBex.ViewElements.TextAreaTests.lblTextAreaFixedMaxLengthLabel");
				_lblTextAreaFixedMaxLengthLabel.Controller = this;
				_lblTextAreaFixedMaxLengthLabel.Id = "lblTextAreaFixedMaxLengthLabel";
				_lblTextAreaFixedMaxLengthLabel.HelpText = helpText;
				_lblTextAreaFixedMaxLengthLabel.Title = helpText;
				_lblTextAreaFixedMaxLengthLabel.Text = helpText;
				// Runs only for a format wrapper; each format value becomes a ValueText/Value pair
				// serialized into data-sentencevalues.
				if (_lblTextAreaFixedMaxLengthLabel.Text is StringFormatValueWrapper)
				{
					var sentenceValues = new List<object>();
					var stringFormatValue = _lblTextAreaFixedMaxLengthLabel.Text as StringFormatValueWrapper;
					foreach (IValueWrapper<string> value in stringFormatValue.Values)
					{
						sentenceValues.Add(new { ValueText = string.Empty, Value = value.HasValue ? value.Value : string.Empty });
					}
					
					_lblTextAreaFixedMaxLengthLabel.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute<List<object>>(sentenceValues);
				}
				ViewData["lblTextAreaFixedMaxLengthLabel"] = _lblTextAreaFixedMaxLengthLabel;
			}
		}

		/// <summary>
		/// Field cell for the fixed row, holding the 30-character text area.
		/// </summary>
		public virtual void InitializeMainFormMainFormFixedMaxValueFieldElement()
		{
			if (_frmMainFormTblMainFormTrFixedMaxValueTdField == null)
			{
                _frmMainFormTblMainFormTrFixedMaxValueTdField = new MVCViewTableCell(null);
				_frmMainFormTblMainFormTrFixedMaxValueTdField.Controller = this;
				_frmMainFormTblMainFormTrFixedMaxValueTdField.Id = "frmMainForm_tblMainForm_trFixedMaxValue_tdField";
				_frmMainFormTblMainFormTrFixedMaxValueTdField.CssClass = "Field";
				_frmMainFormTblMainFormTrFixedMaxValueTdField.ParentElement = _frmMainFormTblMainFormTrFixedMaxValue;
				_frmMainFormTblMainFormTrFixedMaxValueTdField.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeTextAreaFixedMaxLengthElement();
				_frmMainFormTblMainFormTrFixedMaxValueTdField.ChildElements.Add(_txaTextAreaFixedMaxLength);
			}
		}

		/// <summary>
		/// Same binding pattern as InitializeTextAreaMaxLengthElement, but against
		/// TextAreaExceddedLimitText.
		/// </summary>
		public virtual void InitializeTextAreaFixedMaxLengthElement()
		{
			if (_txaTextAreaFixedMaxLength == null)
			{
				var helpText =  new StringValueWrapper( @"" );
				_txaTextAreaFixedMaxLength = new MVCViewTextArea("AlraBex.ViewElements.TextAreaTests.txaTextAreaFixedMaxLength");
				_txaTextAreaFixedMaxLength.Controller = this;
				_txaTextAreaFixedMaxLength.Id = "txaTextAreaFixedMaxLength";
				_txaTextAreaFixedMaxLength.Name = "txaTextAreaFixedMaxLength";
				_txaTextAreaFixedMaxLength.ValueNode = () => Model.TextAreaExceddedLimitText;
				_txaTextAreaFixedMaxLength.HelpText = helpText;
				_txaTextAreaFixedMaxLength.Title = helpText;
				_txaTextAreaFixedMaxLength.Value = Model.TextAreaExceddedLimitText;
				// Fixed limit of 30, matching the label text. For example, the 72-character
				// default text set in SetModelDefaultValues exceeds it.
				_txaTextAreaFixedMaxLength.MaxLength = 30;
				// The identifier is attached only for a non-null, enabled node.
				if (!ReferenceEquals(Model.TextAreaExceddedLimitText, null) && Model.TextAreaExceddedLimitText.IsEnabled)
				{
					MVCViewElementNodeIdentifier mVCViewElementNodeIdentifier = new MVCViewElementNodeIdentifier(Model.TextAreaExceddedLimitText);
					mVCViewElementNodeIdentifier.Name = "txaTextAreaFixedMaxLength";
					Model.TextAreaExceddedLimitText.NodeId = mVCViewElementNodeIdentifier;
				}
				ViewData["txaTextAreaFixedMaxLength"] = _txaTextAreaFixedMaxLength;
			}
		}

		/// <summary>
		/// Validation cell for the fixed row, with no children assigned.
		/// </summary>
		public virtual void InitializeMainFormMainFormFixedMaxValueValidationElement()
		{
			if (_frmMainFormTblMainFormTrFixedMaxValueTdValidation == null)
			{
                _frmMainFormTblMainFormTrFixedMaxValueTdValidation = new MVCViewTableCell(null);
				_frmMainFormTblMainFormTrFixedMaxValueTdValidation.Controller = this;
				_frmMainFormTblMainFormTrFixedMaxValueTdValidation.Id = "frmMainForm_tblMainForm_trFixedMaxValue_tdValidation";
				_frmMainFormTblMainFormTrFixedMaxValueTdValidation.CssClass = "Validation";
				_frmMainFormTblMainFormTrFixedMaxValueTdValidation.ParentElement = _frmMainFormTblMainFormTrFixedMaxValue;
			}
		}
		/// <summary>
		/// Order matters: base initialization runs first, then the form chain, then the
		/// OnAfterInitializeElements hook, which can adjust the finished elements.
		/// </summary>
		public override void InitializeElements()
		{
			base.InitializeElements();
			InitializeMainFormElement();
			OnAfterInitializeElements();
		}
		/// <summary>
		/// The switch has only a default branch, so this returns null for every perspective.
		/// Subclasses override it to supply per-perspective values.
		/// </summary>
		protected virtual IValueWrapper<string> InitializePerspectivePlaceholderValue(string key, MVCViewElement element)
		{
			IValueWrapper<string> result = null;
			switch (Model.CurrentPerspective)
			{
				default:
				break;
			}
			return result;
		}
		/// <summary>
		/// Returns null for every perspective here; it is an override point like
		/// InitializePerspectivePlaceholderValue.
		/// </summary>
		protected virtual IValueWrapper<string> InitializePerspectivePlaceholderHelpText(string key)
		{
			IValueWrapper<string> result = null;
			switch (Model.CurrentPerspective)
			{
				default:
				break;
			}
			return result;
		}
		/// <summary>
		/// Returns null for every perspective here; it is an override point for tooltips.
		/// </summary>
		protected virtual IValueWrapper<string> InitializePerspectivePlaceholderToolTip(string key)
		{
			IValueWrapper<string> result = null;
			switch (Model.CurrentPerspective)
			{
				default:
				break;
			}
			return result;
		}
		/// <summary>
		/// Every initializer skips work while its field is non-null. Clearing all fields here lets
		/// the next InitializeElements build fresh elements bound to the current Model rather than
		/// reuse old ones.
		/// </summary>
		protected virtual void CleanElements()
		{
			_frmMainForm = null;
			_frmMainFormTblMainForm = null;
			_frmMainFormTblMainFormTrActionDefinedMaxValue = null;
			_frmMainFormTblMainFormTrActionDefinedMaxValueTdLabel = null;
			_lblTextAreaMaxLengthLabel = null;
			_frmMainFormTblMainFormTrActionDefinedMaxValueTdField = null;
			_txaTextAreaMaxLength = null;
			_frmMainFormTblMainFormTrActionDefinedMaxValueTdValidation = null;
			_frmMainFormTblMainFormTrFixedMaxValue = null;
			_frmMainFormTblMainFormTrFixedMaxValueTdLabel = null;
			_lblTextAreaFixedMaxLengthLabel = null;
			_frmMainFormTblMainFormTrFixedMaxValueTdField = null;
			_txaTextAreaFixedMaxLength = null;
			_frmMainFormTblMainFormTrFixedMaxValueTdValidation = null;
		}

		/// <summary>
		/// Fills only values that are still empty. Index calls this after
		/// ProcessIndexBoundArguments, so a maxLength from the query wins. For example, with no
		/// maxLength, the bound null leaves TextAreaMaxLength empty and it becomes 50.
		/// </summary>
		protected override void SetModelDefaultValues()
		{
			// Model.TextAreaExceddedLimitText must be non-null here, since HasValue is read on it
			// directly.
			if (!Model.TextAreaExceddedLimitText.HasValue)
			{
				Model.TextAreaExceddedLimitText.Value = @"Only the extremely wise and extremely stupid does not change. Confucius";
			}
			if (!Model.TextAreaMaxLength.HasValue)
			{
				Model.TextAreaMaxLength.Value = 50;
			}
		}

		/// <summary>
		/// Empty here; Index calls it before ProcessIndexBoundArguments, so an override can set
		/// attributes before the bound argument is applied.
		/// </summary>
		protected override void InitializeModelAttributes()
		{
		}
		#endregion

		
		
		
		#region Form Fill Methods

		/// <summary>
		/// Takes posted form data but fills nothing in this class; an override maps FormCollection
		/// entries into the model.
		/// </summary>
		public virtual void FillModelWithMainFormFormData(FormCollection frmData)
		{
		}

		/// <summary>
		/// Empty private method; it has no effect here.
		/// </summary>
		private void MainFormUpdateReferenceDataVersionNorm()
		{

		}
		
		/// <summary>
		/// Empty private method; it has no effect here.
		/// </summary>
		private void MainFormExtensibleAttributesUpdate()
		{
		
		}
		#endregion
		
		
		
		
		#region Methods
		/// <summary>
		/// Passes _currentPerspective as it stands, including null, unlike Index, which substitutes
		/// the enum's zero value.
		/// </summary>
		protected override TextAreaTestsModel CreateModel()
		{
			return new TextAreaTestsModel(TextAreaTestsInitActionEnum.Index, _currentPerspective);
		}
		/// <summary>
		/// GET only. A missing or non-numeric maxLength binds as null.
		/// </summary>
		[AcceptVerbs(HttpVerbs.Get)]
		public ActionResult Index(
		Nullable<int> maxLength
		)
		{
			// Stored before the model is built, because ProcessIndexBoundArguments runs later in
			// the sequence and reads this field.
			_indexMaxLength = maxLength;
			// With model storage on, a fresh model is built. Steps run in order: instantiate,
			// hooks, attributes, bound arguments, defaults, then the context URL, which reflects
			// the final values.
			if (ModelStorageEnabled)
			{
				BeforeModelInstanciation();
				Model = new TextAreaTestsModel(TextAreaTestsInitActionEnum.Index, _currentPerspective.HasValue ? (TextAreaTestsPerspectiveEnum)_currentPerspective.Value : 0);
				AfterModelInstanciation();
				InitializeModelAttributes();
				ProcessIndexBoundArguments();
				SetModelDefaultValues();
				UpdateCurrentContextUrl();
			}
			// EmptyResult stays the result when a failure occurs during an Ajax request, since
			// those branches build no view.
			ActionResult result = new EmptyResult();
			if (HasCreditsToPerformAction("TextAreaTests.Index"))
			{
				// A false return from the before-action hook skips IndexInternal and the
				// after-action hook; the credit check above gates both.
				if (ExecuteBeforeActionMetaAction("Index"))
				{
					result = IndexInternal();
					ExecuteAfterActionMetaAction("Index");
					if (IsActionSuccesful())
					{
						// Credit is charged only after a successful action. The key joins
						// ScreenCode and the action, giving
						// "AlraBex.ViewElements.TextAreaTests.TextAreaTests.Index".
						CreditManagementHelper.CreditViewAction(this, string.Join(".", ScreenCode, "TextAreaTests.Index"), VIEW_NAME, "AlraBex");
					}
				}
				else 
				{
					// On hook failure, a normal request still renders the page with the current
					// model, so the message is shown; Ajax requests only record the message.
					AddExecuteBeforeActionFailedMessage("Index");
					if (!Request.IsAjaxRequest()) 
					{
						InitializeElements();
						result = View(ViewName, Model);
					}
				}
			}
			else
			{
				// Insufficient credits follow the same pattern: add the message, and render the
				// view only for non-Ajax requests.
				AddCreditsInsufficientMessage();
				if (!Request.IsAjaxRequest())
				{
					InitializeElements();
					result = View(ViewName, Model);
				}
			}
			return result;
		}

		/// <summary>
		/// Loads the model first. If that sets IsRequestBeingRedirected, an EmptyResult is returned
		/// so no view is rendered.
		/// </summary>
		protected virtual ActionResult IndexInternal()
		{
			InitModel();
			if (IsRequestBeingRedirected)
			{
				return new EmptyResult();
			}
			// AvoidInitializingElements lets a caller skip building the element tree and view
			// actions, while the view is still returned with the model.
			if (!AvoidInitializingElements)
			{
				InitializeElements();
				InitializeViewActions();
			}
			return View(ViewName, Model);
		}

		/// <summary>
		/// Assigns even when _indexMaxLength is null, which can overwrite an earlier value with
		/// null. SetModelDefaultValues, called next in Index, then fills 50 when it has no value.
		/// </summary>
		protected virtual void ProcessIndexBoundArguments()
		{
			Model.TextAreaMaxLength.Value = _indexMaxLength;
		}

		/// <summary>
		/// The perspective is formatted by enum ToString, so it appears by member name, e.g.
		/// "?Perspective=Perspective". MaxLength is added only when it has a value.
		/// </summary>
		protected virtual string GetIndexHyperLink()
		{
			var hyperLink = new System.Text.StringBuilder();
			hyperLink.Append("ViewElements/TextAreaTests/Index");
			hyperLink.AppendFormat("?{0}={1}", "Perspective", Model.CurrentPerspective);
			bool argumentAppended = false;
			
			if (Model.TextAreaMaxLength.HasValue)
			{
				// argumentAppended is false here, so '&' is written, following the '?' already
				// added for Perspective.
				hyperLink.Append(argumentAppended ? '?' : '&');
				hyperLink.AppendFormat("MaxLength={0}", Model.TextAreaMaxLength);
				argumentAppended = false;
			}
			
			return hyperLink.ToString();
		}

		/// <summary>
		/// Returns null unless a model exists and was created for the Index action.
		/// </summary>
		protected override string GetHyperLink()
		{
			string hyperLink = null;
			if (Model != null && Model.InitAction == TextAreaTestsInitActionEnum.Index)
			{
				hyperLink = GetIndexHyperLink();
			}
			return hyperLink;
		}

		/// <summary>
		/// With no model, the page id is returned unconditionally. With a model, it is returned
		/// only for the Perspective perspective; any other perspective yields null.
		/// </summary>
		protected override string GetPageId()
		{
			string pageId = null;
			if (Model != null)
			{
				if (Model.CurrentPerspective == TextAreaTestsPerspectiveEnum.Perspective)
				{
					pageId = "20000196";
				}
			}
			else
			{
				pageId = "20000196";
			}

			return pageId;
		}

		/// <summary>
		/// Unlike GetPageId, this returns null when there is no model. Otherwise it returns the
		/// package id only for the Perspective perspective.
		/// </summary>
		protected override string GetPackageId()
		{
			string packageId = null;
			if (Model != null)
			{
				if (Model.CurrentPerspective == TextAreaTestsPerspectiveEnum.Perspective)
				{
					packageId = "view.elements.20000196";
				}
			}
			return packageId;
		}

		/// <summary>
		/// Skipped entirely when AvoidCallingInitTransaction is set; the model then keeps whatever
		/// values it already has.
		/// </summary>
		protected override void InitModelInternal()
		{
			if (!AvoidCallingInitTransaction)
			{
				InitTextAreaTestsModelResponseMessage resp = null;
				// The service client is disposed as soon as the call returns. FillModel runs after
				// disposal and uses only the response object.
				using (ViewElementsServiceClient svc = new ViewElementsServiceClient())
				{
					var reqmsg =  new InitTextAreaTestsModelRequestMessage(CurrentUserContext);
					FillInitModelRequestMessage(reqmsg);
					resp = svc.InitTextAreaTestsModel(reqmsg);
				}
				FillModel(resp);
				// The page name comes from GetScreenLabelSentenceValue with this screen code and
				// "TextArea Tests".
				Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(ScreenCode, "TextArea Tests"));
			}
		}

		/// <summary>
		/// Copies each response value only when it is present, and sets OriginalValue to the same
		/// value, so the loaded value and its original start equal. Absent values keep what the
		/// model already held.
		/// </summary>
		protected virtual void FillModel(InitTextAreaTestsModelResponseMessage resp)
		{
			var _valueOfMaxLengthByGenericDefault = resp.TextAreaMaxLength;
			if (_valueOfMaxLengthByGenericDefault.HasValue)
			{
				Model.TextAreaMaxLength.Value = resp.TextAreaMaxLength;
				Model.TextAreaMaxLength.OriginalValue = Model.TextAreaMaxLength.Value;
			}
			if (resp.TextAreaText.HasValue)
			{
				Model.TextAreaText.Value = resp.TextAreaText;
				Model.TextAreaText.OriginalValue = Model.TextAreaText.Value;
			}
			// This field is tested against null rather than HasValue; a null response text leaves
			// the model's value untouched.
			if (resp.TextAreaExceddedLimitText != null)
			{
				Model.TextAreaExceddedLimitText.Value = resp.TextAreaExceddedLimitText;
				Model.TextAreaExceddedLimitText.OriginalValue = Model.TextAreaExceddedLimitText.Value;
			}
			OnAfterFillModel();
		}
		/// <summary>
		/// Sets the init action name only for Index, using the enum member name "Index"; other init
		/// actions leave the request field unset.
		/// </summary>
		protected virtual void FillInitModelRequestMessage(InitTextAreaTestsModelRequestMessage req)
		{
			if (Model.InitAction == TextAreaTestsInitActionEnum.Index)
			{
				req.ControllerInitActionName = TextAreaTestsInitActionEnum.Index.ToString();
			}
			
		}

		/// <summary>
		/// Protected, so only derived controllers construct it; it adds nothing beyond the base
		/// constructor.
		/// </summary>
		protected TextAreaTestsControllerGenerated()
			: base()
		{
		}
		#endregion
	}
}
