/*
 * Builds, on first use, the view elements for a partial controller: an Ajax button that posts five
 * form values to the AjaxPostActionBoundArguments action, and a field set holding a table whose
 * rows show view-model values. Each Initialize method checks its backing field for null, builds
 * the element, stores it in the field, then calls the Initialize methods of its children and
 * appends the results. The chain runs from field set to table, rows, cells and labels. Because
 * each field is set before its children are built, a child can read it as its ParentElement.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Resources;
using System.Web.Routing;
using System.Web.Mvc;
using System.Web.Mvc.Ajax;
using System.Runtime.CompilerServices;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.Views;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using System.Web.Configuration;
using System.Web.Mvc.Filters;

using AlraBex.Mvc.ActionsTests;
using AlraBex.Mvc.ActionsTests.Models;
using AlraBex.Mvc.ActionsTests.Controllers.Generated;

namespace AlraBex.Mvc.ActionsTests.Controllers.Generated
{
	public abstract partial class ActionsTestsControllerGenerated : AlraBexControllerBase<ActionsTestsModel>
	{

		#region Methods

		#region Elements

		#region _btnAjaxPostActionBoundArgumentsButton

		/// <summary>
		/// Builds the button once and keeps it in _btnAjaxPostActionBoundArgumentsButton. Later
		/// calls return without change, so the field must be set back to null before the button can
		/// be rebuilt.
		/// </summary>
		public virtual void InitializeAjaxPostActionBoundArgumentsButtonElement()
		{
			if (_btnAjaxPostActionBoundArgumentsButton == null)
			{
				// A single wrapper instance serves as help text, title and caption, so all three
				// show the same text.
				var btnAjaxPostActionBoundArgumentsButtonTextStringValueWrapper = new StringValueWrapper("Binded AjaxPostAction");
				var ActionsTestsController = this;
				var btnAjaxPostActionBoundArgumentsButton = new MVCViewButton("AlraBex.ActionsTests.ActionsTests.btnAjaxPostActionBoundArgumentsButton")
				{
					Controller = this,
					Id = "btnAjaxPostActionBoundArgumentsButton",
					HelpText = btnAjaxPostActionBoundArgumentsButtonTextStringValueWrapper,
					Title = btnAjaxPostActionBoundArgumentsButtonTextStringValueWrapper,
					Text = btnAjaxPostActionBoundArgumentsButtonTextStringValueWrapper
				};
				_btnAjaxPostActionBoundArgumentsButton = btnAjaxPostActionBoundArgumentsButton;
				// The sentence values are written only when Text is a StringFormatValueWrapper;
				// otherwise the button gets no data-sentencevalues attribute.
				if (_btnAjaxPostActionBoundArgumentsButton.Text is StringFormatValueWrapper)
				{
					var btnAjaxPostActionBoundArgumentsButtonTextStringValueWrapperFiltered = new List<object>();
					var btnAjaxPostActionBoundArgumentsButtonTextStringValueWrapperForParser = _btnAjaxPostActionBoundArgumentsButton.Text as StringFormatValueWrapper;
					foreach (var parserItem in btnAjaxPostActionBoundArgumentsButtonTextStringValueWrapperForParser.Values)
					{
						// Each value becomes an entry with an empty Type, and a value without
						// HasValue becomes an empty string. For example, values 5 and a missing
						// one give {Type:"",Value:5} and {Type:"",Value:""}.
						btnAjaxPostActionBoundArgumentsButtonTextStringValueWrapperFiltered.Add(new { Type = String.Empty, Value = parserItem.HasValue ? parserItem.Value : String.Empty });
					}
					// The list is serialized through the library helper for HTML attributes and
					// stored under data-sentencevalues.
					_btnAjaxPostActionBoundArgumentsButton.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute<List<object>>(btnAjaxPostActionBoundArgumentsButtonTextStringValueWrapperFiltered);
				}
				// Clicking sends an Ajax POST to
				// ActionsTests/ActionsTests/AjaxPostActionBoundArguments with BlockForm set. The
				// trigger is appended to OnClick, so any triggers already in the list stay.
				_btnAjaxPostActionBoundArgumentsButton.OnClick.Add(new MVCViewElementCallActionTrigger()
				{
					AreaName = "ActionsTests",
					ControllerName = "ActionsTests",
					ActionName = "AjaxPostActionBoundArguments",
					UseAjax = true,
					BlockForm = true,
					Method = HttpVerbs.Post,
					Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] 
					{ 
						new MVCViewArgument()
						{
							// Each argument holds a lambda rather than the element itself. The
							// _nbx, _txt, _dtb and _dtmb fields are read only when the lambda
							// runs, so they may still be null here.
							Name = "postedIntValue",
							Value = new MVCViewFormElementArgumentValue()
							{
								Element = () => _nbxIntValue
							}
						},
						new MVCViewArgument()
						{
							Name = "postedDecimalValue",
							Value = new MVCViewFormElementArgumentValue()
							{
								Element = () => _nbxDecimalValue
							}
						},
						new MVCViewArgument()
						{
							Name = "postedStringValue",
							Value = new MVCViewFormElementArgumentValue()
							{
								Element = () => _txtStringValue
							}
						},
						new MVCViewArgument()
						{
							Name = "postedDateValue",
							Value = new MVCViewFormElementArgumentValue()
							{
								Element = () => _dtbDateValue
							}
						},
						new MVCViewArgument()
						{
							Name = "postedDateTimeValue",
							Value = new MVCViewFormElementArgumentValue()
							{
								Element = () => _dtmbDateTimeValue
							}
						}
					})
				});
				// Registers the button in ViewData under its Id, which is also its key there.
				ViewData["btnAjaxPostActionBoundArgumentsButton"] = _btnAjaxPostActionBoundArgumentsButton;
				// Passes the button together with the action key
				// "ActionsTests.AjaxPostActionBoundArguments".
				GetServiceActionConfiguration(new[] { "ActionsTests.AjaxPostActionBoundArguments" }, _btnAjaxPostActionBoundArgumentsButton);
			}
		}

		#endregion

		#region _frmMainForm

		#region fdsViewModelElementsFieldSet

		/// <summary>
		/// Builds the "View Model Elements Area" field set once and attaches the main table as its
		/// only child.
		/// </summary>
		public virtual void InitializeMainFormViewModelElementsFieldSetElement()
		{
			if (_frmMainFormFdsViewModelElementsFieldSet == null)
			{
				var frmMainFormFdsViewModelElementsFieldSetLegendStringValueWrapper = new StringValueWrapper("View Model Elements Area");
				var ActionsTestsController = this;
				// ParentElement takes whatever _frmMainForm holds at this moment, so the form
				// field must already be set for this link to be non-null.
				var frmMainFormFdsViewModelElementsFieldSet = new MVCViewFieldSet("AlraBex.ActionsTests.ActionsTests.frmMainForm_fdsViewModelElementsFieldSet")
				{
					Controller = this,
					Id = "frmMainForm_fdsViewModelElementsFieldSet",
					ParentElement = _frmMainForm,
					HelpText = frmMainFormFdsViewModelElementsFieldSetLegendStringValueWrapper,
					Title = frmMainFormFdsViewModelElementsFieldSetLegendStringValueWrapper,
					Legend = frmMainFormFdsViewModelElementsFieldSetLegendStringValueWrapper,
					SentenceCode = "AlraBex.ActionsTests.ActionsTests.frmMainForm_fdsViewModelElementsFieldSet.ScreenElementHelpText"
				};
				// Must come before the table is initialized, because the table reads this field as
				// its ParentElement.
				_frmMainFormFdsViewModelElementsFieldSet = frmMainFormFdsViewModelElementsFieldSet;
				// A fresh child collection replaces any earlier one. This runs only under the null
				// guard, so the collection is created once.
				_frmMainFormFdsViewModelElementsFieldSet.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeMainFormViewModelElementsFieldSetMainFormElement();
				// If the table field was already non-null, the call above does nothing, and the
				// table keeps whatever ParentElement it was given when it was first built.
				_frmMainFormFdsViewModelElementsFieldSet.ChildElements.Add(_frmMainFormFdsViewModelElementsFieldSetTblMainForm);
			}
		}

		#region tblMainForm

		/// <summary>
		/// Builds the table and appends its rows in a fixed order: int, decimal, string, date,
		/// date-time, then the actions row.
		/// </summary>
		public virtual void InitializeMainFormViewModelElementsFieldSetMainFormElement()
		{
			if (_frmMainFormFdsViewModelElementsFieldSetTblMainForm == null)
			{
				var ActionsTestsController = this;
				var frmMainFormFdsViewModelElementsFieldSetTblMainForm = new MVCViewTable()
				{
					Controller = this,
					Id = "frmMainForm_fdsViewModelElementsFieldSet_tblMainForm",
					ParentElement = _frmMainFormFdsViewModelElementsFieldSet
				};
				// The field is stored before the rows are built, so each row's ParentElement
				// refers to this table.
				_frmMainFormFdsViewModelElementsFieldSetTblMainForm = frmMainFormFdsViewModelElementsFieldSetTblMainForm;
				frmMainFormFdsViewModelElementsFieldSetTblMainForm.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeMainFormViewModelElementsFieldSetMainFormViewModelIntValueRowElement();
				frmMainFormFdsViewModelElementsFieldSetTblMainForm.ChildElements.Add(_frmMainFormFdsViewModelElementsFieldSetTblMainFormTrViewModelIntValueRow);
				InitializeMainFormViewModelElementsFieldSetMainFormViewModelDecimalValueRowElement();
				frmMainFormFdsViewModelElementsFieldSetTblMainForm.ChildElements.Add(_frmMainFormFdsViewModelElementsFieldSetTblMainFormTrViewModelDecimalValueRow);
				InitializeMainFormViewModelElementsFieldSetMainFormViewModelStringValueRowElement();
				frmMainFormFdsViewModelElementsFieldSetTblMainForm.ChildElements.Add(_frmMainFormFdsViewModelElementsFieldSetTblMainFormTrViewModelStringValueRow);
				InitializeMainFormViewModelElementsFieldSetMainFormViewModelDateValueRowElement();
				frmMainFormFdsViewModelElementsFieldSetTblMainForm.ChildElements.Add(_frmMainFormFdsViewModelElementsFieldSetTblMainFormTrViewModelDateValueRow);
				InitializeMainFormViewModelElementsFieldSetMainFormViewModelDateTimeValueRowElement();
				frmMainFormFdsViewModelElementsFieldSetTblMainForm.ChildElements.Add(_frmMainFormFdsViewModelElementsFieldSetTblMainFormTrViewModelDateTimeValueRow);
				InitializeMainFormViewModelElementsFieldSetMainFormViewModelActionsValueRowElement();
				frmMainFormFdsViewModelElementsFieldSetTblMainForm.ChildElements.Add(_frmMainFormFdsViewModelElementsFieldSetTblMainFormTrViewModelActionsValueRow);
			}
		}

		#region trViewModelIntValueRow

		/// <summary>
		/// Builds the int-value row with three cells in order: the label, the field and the posted
		/// field.
		/// </summary>
		public virtual void InitializeMainFormViewModelElementsFieldSetMainFormViewModelIntValueRowElement()
		{
			if (_frmMainFormFdsViewModelElementsFieldSetTblMainFormTrViewModelIntValueRow == null)
			{
				var ActionsTestsController = this;
				var frmMainFormFdsViewModelElementsFieldSetTblMainFormTrViewModelIntValueRow = new MVCViewTableRow()
				{
					Controller = this,
					Id = "frmMainForm_fdsViewModelElementsFieldSet_tblMainForm_trViewModelIntValueRow",
					ParentElement = _frmMainFormFdsViewModelElementsFieldSetTblMainForm
				};
				_frmMainFormFdsViewModelElementsFieldSetTblMainFormTrViewModelIntValueRow = frmMainFormFdsViewModelElementsFieldSetTblMainFormTrViewModelIntValueRow;
				// Rows keep their cells in a Cells collection rather than ChildElements. The
				// collection is set before any cell is added so that Cells.Add has a target.
				_frmMainFormFdsViewModelElementsFieldSetTblMainFormTrViewModelIntValueRow.Cells = new MVCViewTableCellCollection();
				InitializeMainFormViewModelElementsFieldSetMainFormViewModelIntValueRowLabelElement();
				_frmMainFormFdsViewModelElementsFieldSetTblMainFormTrViewModelIntValueRow.Cells.Add(_frmMainFormFdsViewModelElementsFieldSetTblMainFormTrViewModelIntValueRowTdLabel);
				InitializeMainFormViewModelElementsFieldSetMainFormViewModelIntValueRowFieldElement();
				_frmMainFormFdsViewModelElementsFieldSetTblMainFormTrViewModelIntValueRow.Cells.Add(_frmMainFormFdsViewModelElementsFieldSetTblMainFormTrViewModelIntValueRowTdField);
				InitializeMainFormViewModelElementsFieldSetMainFormViewModelIntValueRowPostedFieldElement();
				_frmMainFormFdsViewModelElementsFieldSetTblMainFormTrViewModelIntValueRow.Cells.Add(_frmMainFormFdsViewModelElementsFieldSetTblMainFormTrViewModelIntValueRowTdPostedField);
			}
		}

		#region tdLabel

		/// <summary>
		/// Builds the label cell with the CSS class "Label" and puts the int-value label in it as
		/// its only child.
		/// </summary>
		public virtual void InitializeMainFormViewModelElementsFieldSetMainFormViewModelIntValueRowLabelElement()
		{
			if (_frmMainFormFdsViewModelElementsFieldSetTblMainFormTrViewModelIntValueRowTdLabel == null)
			{
				var ActionsTestsController = this;
				var frmMainFormFdsViewModelElementsFieldSetTblMainFormTrViewModelIntValueRowTdLabel = new MVCViewTableCell()
				{
					Controller = this,
					Id = "frmMainForm_fdsViewModelElementsFieldSet_tblMainForm_trViewModelIntValueRow_tdLabel",
					CssClass = "Label",
					ParentElement = _frmMainFormFdsViewModelElementsFieldSetTblMainFormTrViewModelIntValueRow
				};
				_frmMainFormFdsViewModelElementsFieldSetTblMainFormTrViewModelIntValueRowTdLabel = frmMainFormFdsViewModelElementsFieldSetTblMainFormTrViewModelIntValueRowTdLabel;
				// The local and the field refer to the same cell here, so adding through the local
				// fills the stored cell.
				frmMainFormFdsViewModelElementsFieldSetTblMainFormTrViewModelIntValueRowTdLabel.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeViewModelIntValueLabelElement();
				frmMainFormFdsViewModelElementsFieldSetTblMainFormTrViewModelIntValueRowTdLabel.ChildElements.Add(_lblViewModelIntValueLabel);
			}
		}

		/// <summary>
		/// Builds the "Int Value" label once, registers it in ViewData and stores it for the label
		/// cell to use.
		/// </summary>
		public virtual void InitializeViewModelIntValueLabelElement()
		{
			if (_lblViewModelIntValueLabel == null)
			{
				var lblViewModelIntValueLabelOriginalTextStringValueWrapper = new StringValueWrapper("Int Value");
				var ActionsTestsController = this;
				var lblViewModelIntValueLabel = new MVCViewLabel("AlraBex.ActionsTests.ActionsTests.lblViewModelIntValueLabel")
				{
					Controller = this,
					Id = "lblViewModelIntValueLabel",
					HelpText = lblViewModelIntValueLabelOriginalTextStringValueWrapper,
					Title = lblViewModelIntValueLabelOriginalTextStringValueWrapper,
					Text = lblViewModelIntValueLabelOriginalTextStringValueWrapper
				};
				_lblViewModelIntValueLabel = lblViewModelIntValueLabel;
				// Follows the same sentence-value step as the button. It applies only when Text is
				// a StringFormatValueWrapper, and missing values become empty strings.
				if (_lblViewModelIntValueLabel.Text is StringFormatValueWrapper)
				{
					var lblViewModelIntValueLabelTextStringValueWrapperFiltered = new List<object>();
					var lblViewModelIntValueLabelTextStringValueWrapperForParser = _lblViewModelIntValueLabel.Text as StringFormatValueWrapper;
					foreach (var parserItem in lblViewModelIntValueLabelTextStringValueWrapperForParser.Values)
					{
						lblViewModelIntValueLabelTextStringValueWrapperFiltered.Add(new { Type = String.Empty, Value = parserItem.HasValue ? parserItem.Value : String.Empty });
					}
					_lblViewModelIntValueLabel.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute<List<object>>(lblViewModelIntValueLabelTextStringValueWrapperFiltered);
				}
				// Unlike the button, the label is only registered in ViewData and gets no action
				// configuration.
				ViewData["lblViewModelIntValueLabel"] = _lblViewModelIntValueLabel;
			}
		}

		#endregion

		#endregion

		#endregion

		#endregion

		#endregion

		#endregion

		#endregion
	}
}
