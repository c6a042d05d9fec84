/*
 * Builds, on demand, a server-side tree of view elements for a currency box test screen: a form
 * holding a settings fieldset, a second fieldset and a buttons row. Each Initialize method builds
 * its element only while its field is still null. It sets Controller, Id and ParentElement and
 * gives the element an empty child collection. It then calls the initializer of each child in turn
 * and appends the child field that call filled. Control runs top-down from
 * InitializeMainFormElement, and the protected fields are the state shared between parent and
 * child calls. The finished form is put into ViewData under its id for rendering.
 */
using System;
using System.Collections.Generic;
using AlraBex.Mvc.ViewElements.Models;
using AlraBex.Mvc.ViewElements;
using AlraBex.Mvc.ViewElements.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcBase.Common;
using Fenlalio.CommonLibrary.Helpers;
using System.Web.UI.WebControls;
namespace AlraBex.Mvc.ViewElements.Controllers.Generated
{
		public abstract partial class MvcViewCurrencyBoxTestsControllerGenerated : AlraBexControllerBase<MvcViewCurrencyBoxTestsModel>
		{
			#region Constants
			/// <summary>
			/// These three constants are the values returned by the AreaName, ControllerName and
			/// ViewName overrides below.
			/// </summary>
			private const String AREA_NAME = "ViewElements";
			private const String CONTROLLER_NAME = "MvcViewCurrencyBoxTests";
			private const String VIEW_NAME = "MvcViewCurrencyBoxTests";
			#endregion            
			private MvcViewCurrencyBoxTestsPerspectiveEnum? _currentPerspective;
            /// <summary>
            /// Each field holds one element of the tree, and its name spells the path from the form
            /// down: for example, the field ending in TrSettings1TdLabelLblLabel is the label
            /// inside the first label cell of row 1 of the settings table. A null field means "not
            /// built yet", which is what every initializer tests.
            /// </summary>
            protected MVCViewForm _frmMainForm;
            protected MVCViewFieldSet _frmMainFormFdsSettingsArea;
            protected MVCViewTable _frmMainFormFdsSettingsAreaTblSettingsArea;
            protected MVCViewTableRow _frmMainFormFdsSettingsAreaTblSettingsAreaTrSettings1;
            protected MVCViewTableCell _frmMainFormFdsSettingsAreaTblSettingsAreaTrSettings1TdLabel;
            protected MVCViewLabel _frmMainFormFdsSettingsAreaTblSettingsAreaTrSettings1TdLabelLblLabel;
            protected MVCViewTableCell _frmMainFormFdsSettingsAreaTblSettingsAreaTrSettings1TdField;
            /// <summary>
            /// Input controls such as this numeric box use short names rather than path names, but
            /// still sit in the tree under the cell whose initializer appends them.
            /// </summary>
            protected MvcViewNumericBox _nbxDecimalDigits;
            protected MVCViewTableCell _frmMainFormFdsSettingsAreaTblSettingsAreaTrSettings1TdLabel2;
            protected MVCViewLabel _frmMainFormFdsSettingsAreaTblSettingsAreaTrSettings1TdLabel2LblLabel;
            protected MVCViewTableCell _frmMainFormFdsSettingsAreaTblSettingsAreaTrSettings1TdField2;
            protected MvcViewNumericBox _nbxMinValue;
            protected MVCViewTableCell _frmMainFormFdsSettingsAreaTblSettingsAreaTrSettings1TdLabel3;
            protected MVCViewLabel _frmMainFormFdsSettingsAreaTblSettingsAreaTrSettings1TdLabel3LblLabel;
            protected MVCViewTableCell _frmMainFormFdsSettingsAreaTblSettingsAreaTrSettings1TdField3;
            protected MvcViewNumericBox _nbxMaxValue;
            protected MVCViewTableRow _frmMainFormFdsSettingsAreaTblSettingsAreaTrSettings2;
            protected MVCViewTableCell _frmMainFormFdsSettingsAreaTblSettingsAreaTrSettings2TdLabel;
            protected MVCViewLabel _frmMainFormFdsSettingsAreaTblSettingsAreaTrSettings2TdLabelLblLabel;
            protected MVCViewTableCell _frmMainFormFdsSettingsAreaTblSettingsAreaTrSettings2TdField;
            protected MVCViewTextBox _txtPlaceholderValue;
            protected MVCViewTableCell _frmMainFormFdsSettingsAreaTblSettingsAreaTrSettings2TdLabel2;
            protected MVCViewLabel _frmMainFormFdsSettingsAreaTblSettingsAreaTrSettings2TdLabel2LblPortalLabel;
            protected MVCViewTableCell _frmMainFormFdsSettingsAreaTblSettingsAreaTrSettings2TdField2;
            protected MVCViewCheckBox _chkBoxIsEnabled;
            protected MVCViewTableRow _frmMainFormFdsSettingsAreaTblSettingsAreaTrSettings3;
            protected MVCViewTableCell _frmMainFormFdsSettingsAreaTblSettingsAreaTrSettings3TdLabel2;
            protected MVCViewLabel _frmMainFormFdsSettingsAreaTblSettingsAreaTrSettings3TdLabel2LblLabel;
            protected MVCViewTableCell _frmMainFormFdsSettingsAreaTblSettingsAreaTrSettings3TdField2;
            protected MVCViewSelect _selCurrencyValues;
            protected MVCViewTableCell _frmMainFormFdsSettingsAreaTblSettingsAreaTrSettings3TdLabel3;
            protected MVCViewLabel _frmMainFormFdsSettingsAreaTblSettingsAreaTrSettings3TdLabel3LblLabel;
            protected MVCViewTableCell _frmMainFormFdsSettingsAreaTblSettingsAreaTrSettings3TdField3;
            protected MVCViewCheckBox _chkDisplayCurrency;
            protected MVCViewFieldSet _frmMainFormFdsFENumbersArea;
            protected MVCViewTable _frmMainFormFdsFENumbersAreaTblFENumbersArea;
            protected MVCViewTableRow _frmMainFormFdsFENumbersAreaTblFENumbersAreaTrCurrencyBox;
            protected MVCViewTableCell _frmMainFormFdsFENumbersAreaTblFENumbersAreaTrCurrencyBoxTdLabel;
            protected MVCViewLabel _frmMainFormFdsFENumbersAreaTblFENumbersAreaTrCurrencyBoxTdLabelLblLabel;
            protected MVCViewTableCell _frmMainFormFdsFENumbersAreaTblFENumbersAreaTrCurrencyBoxTdField;
            protected MvcViewCurrencyBox _cbxCurrencyBox;
            protected MVCViewDiv _frmMainFormDivButtonsRow;
            protected MVCViewButton _btnSaveForm;
			/// <summary>
			/// Created lazily by BreadCrumbAvailabledScreenCodes and kept for the controller's
			/// lifetime.
			/// </summary>
			private List<String> availableScreenCodes;
			public override String ReleaseName
			{
				get { return "AlraBex"; }
			}			
			
			public override String AreaName
			{
				get { return AREA_NAME; }
			}
			
			public override String ControllerName
			{
				get { return CONTROLLER_NAME; }
			}
			
			public override String ViewName
			{
				get { return VIEW_NAME; }
			}
			
			public override String ScreenCode
			{
				get
				{
					return "AlraBex.ViewElements.MvcViewCurrencyBoxTests";
				}
			}
			
			/// <summary>
			/// Returns the same list instance on every call, creating it empty on the first call,
			/// so anything a caller adds stays visible to later callers.
			/// </summary>
			public override List<String> BreadCrumbAvailabledScreenCodes()
			{
				if (availableScreenCodes == null)
                {
                    availableScreenCodes = new List<String>();
                }
				
				return availableScreenCodes;
			}
			
			public virtual void InitializeMainFormElement()
			{
			    // The null guard makes the method idempotent: a second call neither rebuilds the
			    // tree nor stores it in ViewData again.
			    if (_frmMainForm == null)
			    {
					_frmMainForm = new MVCViewForm() 
					{
						Controller = this,
						Id = "frmMainForm",
					};
					
					
					            // The collection must exist before the Add calls below, because
					            // adding to a null collection would throw a
					            // NullReferenceException.
					            _frmMainForm.ChildElements = new MVCViewElementCollection<MVCViewElement>();
			
					// Each child initializer runs before its Add, so the field is non-null when
					// appended. The Add order fixes the collection order: settings fieldset, then
					// the second fieldset, then the buttons row.
					InitializeMainFormSettingsAreaElement();
			
					
					_frmMainForm.ChildElements.Add(_frmMainFormFdsSettingsArea);
					InitializeMainFormFENumbersAreaElement();
			
					
					_frmMainForm.ChildElements.Add(_frmMainFormFdsFENumbersArea);
					InitializeMainFormButtonsRowElement();
			
					
					_frmMainForm.ChildElements.Add(_frmMainFormDivButtonsRow);
					
			
					
					// The view reads the form from ViewData under the same key as its Id.
					ViewData["frmMainForm"] = _frmMainForm;
				}
			}
			
			
			public virtual void InitializeMainFormSettingsAreaElement()
			{
			    // ParentElement is copied from _frmMainForm at creation time. If this method runs
			    // before InitializeMainFormElement, the fieldset keeps a null parent, and the
			    // later form build reuses it without fixing that.
			    if (_frmMainFormFdsSettingsArea == null)
			    {
					// One "Settings" wrapper supplies the legend, the help text and the title, so
					// all three show the same text.
					StringValueWrapper _tempVar_frmMainFormFdsSettingsAreaLegend = new StringValueWrapper("Settings");
					StringValueWrapper _tempVar_frmMainFormFdsSettingsAreaHelpText = _tempVar_frmMainFormFdsSettingsAreaLegend;
					StringValueWrapper _tempVar_frmMainFormFdsSettingsAreaTitle = _tempVar_frmMainFormFdsSettingsAreaLegend;
					// The sentence code is the element's resource key plus a suffix. The key
					// passed to the constructor is ScreenCode, a dot, then the Id:
					// "AlraBex.ViewElements.MvcViewCurrencyBoxTests" + "." +
					// "frmMainForm_fdsSettingsArea".
					String _tempVar_frmMainFormFdsSettingsAreaSentenceCode = "AlraBex.ViewElements.MvcViewCurrencyBoxTests.frmMainForm_fdsSettingsArea.ScreenElementHelpText";
					_frmMainFormFdsSettingsArea = new MVCViewFieldSet("AlraBex.ViewElements.MvcViewCurrencyBoxTests.frmMainForm_fdsSettingsArea")
					{
						Controller = this,
						Id = "frmMainForm_fdsSettingsArea",
						ParentElement=_frmMainForm,
						HelpText=_tempVar_frmMainFormFdsSettingsAreaHelpText,
						Title=_tempVar_frmMainFormFdsSettingsAreaTitle,
						Legend = _tempVar_frmMainFormFdsSettingsAreaLegend,
						SentenceCode = _tempVar_frmMainFormFdsSettingsAreaSentenceCode,
					};
					
					
					            _frmMainFormFdsSettingsArea.ChildElements = new MVCViewElementCollection<MVCViewElement>();
			
					InitializeMainFormSettingsAreaSettingsAreaElement();
			
					
					_frmMainFormFdsSettingsArea.ChildElements.Add(_frmMainFormFdsSettingsAreaTblSettingsArea);
					
			
				}
			}
			
			
			/// <summary>
			/// Builds the settings table and appends its three rows in order 1, 2, 3. Each row must
			/// be filled by its initializer before the Add that follows it.
			/// </summary>
			public virtual void InitializeMainFormSettingsAreaSettingsAreaElement()
			{
			    if (_frmMainFormFdsSettingsAreaTblSettingsArea == null)
			    {
					_frmMainFormFdsSettingsAreaTblSettingsArea = new MVCViewTable() 
					{
						Controller = this,
						Id = "frmMainForm_fdsSettingsArea_tblSettingsArea",
						ParentElement=_frmMainFormFdsSettingsArea,
					};
					
					
					            _frmMainFormFdsSettingsAreaTblSettingsArea.ChildElements = new MVCViewElementCollection<MVCViewElement>();
			
					InitializeMainFormSettingsAreaSettingsAreaSettings1Element();
			
					
					_frmMainFormFdsSettingsAreaTblSettingsArea.ChildElements.Add(_frmMainFormFdsSettingsAreaTblSettingsAreaTrSettings1);
					InitializeMainFormSettingsAreaSettingsAreaSettings2Element();
			
					
					_frmMainFormFdsSettingsAreaTblSettingsArea.ChildElements.Add(_frmMainFormFdsSettingsAreaTblSettingsAreaTrSettings2);
					InitializeMainFormSettingsAreaSettingsAreaSettings3Element();
			
					
					_frmMainFormFdsSettingsAreaTblSettingsArea.ChildElements.Add(_frmMainFormFdsSettingsAreaTblSettingsAreaTrSettings3);
					
			
				}
			}
			
			
			/// <summary>
			/// A row keeps its cells in a Cells collection rather than ChildElements. The six cells
			/// alternate label cell, field cell, three times, so one row carries three label/field
			/// pairs.
			/// </summary>
			public virtual void InitializeMainFormSettingsAreaSettingsAreaSettings1Element()
			{
			    if (_frmMainFormFdsSettingsAreaTblSettingsAreaTrSettings1 == null)
			    {
					_frmMainFormFdsSettingsAreaTblSettingsAreaTrSettings1 = new MVCViewTableRow() 
					{
						Controller = this,
						Id = "frmMainForm_fdsSettingsArea_tblSettingsArea_trSettings1",
						ParentElement=_frmMainFormFdsSettingsAreaTblSettingsArea,
					};
					
					
					 // Like ChildElements elsewhere, Cells must be assigned before the Add calls
					 // below or they would fail on a null collection.
					 _frmMainFormFdsSettingsAreaTblSettingsAreaTrSettings1.Cells = new MVCViewTableCellCollection();
			
				    InitializeMainFormSettingsAreaSettingsAreaSettings1LabelElement();
					
					_frmMainFormFdsSettingsAreaTblSettingsAreaTrSettings1.Cells.Add(_frmMainFormFdsSettingsAreaTblSettingsAreaTrSettings1TdLabel);
					InitializeMainFormSettingsAreaSettingsAreaSettings1FieldElement();
					
					_frmMainFormFdsSettingsAreaTblSettingsAreaTrSettings1.Cells.Add(_frmMainFormFdsSettingsAreaTblSettingsAreaTrSettings1TdField);
					InitializeMainFormSettingsAreaSettingsAreaSettings1Label2Element();
					
					_frmMainFormFdsSettingsAreaTblSettingsAreaTrSettings1.Cells.Add(_frmMainFormFdsSettingsAreaTblSettingsAreaTrSettings1TdLabel2);
					InitializeMainFormSettingsAreaSettingsAreaSettings1Field2Element();
					
					_frmMainFormFdsSettingsAreaTblSettingsAreaTrSettings1.Cells.Add(_frmMainFormFdsSettingsAreaTblSettingsAreaTrSettings1TdField2);
					InitializeMainFormSettingsAreaSettingsAreaSettings1Label3Element();
					
					_frmMainFormFdsSettingsAreaTblSettingsAreaTrSettings1.Cells.Add(_frmMainFormFdsSettingsAreaTblSettingsAreaTrSettings1TdLabel3);
					InitializeMainFormSettingsAreaSettingsAreaSettings1Field3Element();
					
					_frmMainFormFdsSettingsAreaTblSettingsAreaTrSettings1.Cells.Add(_frmMainFormFdsSettingsAreaTblSettingsAreaTrSettings1TdField3);
					
				}
			}
			
			
			
			
			/// <summary>
			/// Builds the first label cell of row 1, fixed at 100px wide, and places the "Decimal
			/// Digits" label inside it.
			/// </summary>
			public virtual void InitializeMainFormSettingsAreaSettingsAreaSettings1LabelElement()
			{
			    if (_frmMainFormFdsSettingsAreaTblSettingsAreaTrSettings1TdLabel == null)
			    {
					_frmMainFormFdsSettingsAreaTblSettingsAreaTrSettings1TdLabel = new MVCViewTableCell() 
					{
						Controller = this,
						Id = "frmMainForm_fdsSettingsArea_tblSettingsArea_trSettings1_tdLabel",
						Width = new System.Web.UI.WebControls.Unit("100px"),
						ParentElement=_frmMainFormFdsSettingsAreaTblSettingsAreaTrSettings1,
					};
					
					
					            _frmMainFormFdsSettingsAreaTblSettingsAreaTrSettings1TdLabel.ChildElements = new MVCViewElementCollection<MVCViewElement>();
			
					InitializeMainFormSettingsAreaSettingsAreaSettings1LabelLabelElement();
			
					
					_frmMainFormFdsSettingsAreaTblSettingsAreaTrSettings1TdLabel.ChildElements.Add(_frmMainFormFdsSettingsAreaTblSettingsAreaTrSettings1TdLabelLblLabel);
					
			
				}
			}
			
			
			/// <summary>
			/// Builds the "Decimal Digits : " label, with the same wrapper serving as text, help
			/// text and title. The constructor key again follows the pattern ScreenCode + "." + Id.
			/// </summary>
			public virtual void InitializeMainFormSettingsAreaSettingsAreaSettings1LabelLabelElement()
			{
			    if (_frmMainFormFdsSettingsAreaTblSettingsAreaTrSettings1TdLabelLblLabel == null)
			    {
					StringValueWrapper _tempVar_frmMainFormFdsSettingsAreaTblSettingsAreaTrSettings1TdLabelLblLabelText = new StringValueWrapper("Decimal Digits : ");
					StringValueWrapper _tempVar_frmMainFormFdsSettingsAreaTblSettingsAreaTrSettings1TdLabelLblLabelHelpText = _tempVar_frmMainFormFdsSettingsAreaTblSettingsAreaTrSettings1TdLabelLblLabelText;
					StringValueWrapper _tempVar_frmMainFormFdsSettingsAreaTblSettingsAreaTrSettings1TdLabelLblLabelTitle = _tempVar_frmMainFormFdsSettingsAreaTblSettingsAreaTrSettings1TdLabelLblLabelText;
					_frmMainFormFdsSettingsAreaTblSettingsAreaTrSettings1TdLabelLblLabel = new MVCViewLabel("AlraBex.ViewElements.MvcViewCurrencyBoxTests.frmMainForm_fdsSettingsArea_tblSettingsArea_trSettings1_tdLabel_lblLabel") 
					{
						Controller = this,
						Id = "frmMainForm_fdsSettingsArea_tblSettingsArea_trSettings1_tdLabel_lblLabel",
						ParentElement=_frmMainFormFdsSettingsAreaTblSettingsAreaTrSettings1TdLabel,
						HelpText=_tempVar_frmMainFormFdsSettingsAreaTblSettingsAreaTrSettings1TdLabelLblLabelHelpText,
						Title=_tempVar_frmMainFormFdsSettingsAreaTblSettingsAreaTrSettings1TdLabelLblLabelTitle,
						Text = _tempVar_frmMainFormFdsSettingsAreaTblSettingsAreaTrSettings1TdLabelLblLabelText,
					};
					// This branch runs only when the label text is a format wrapper. It exposes
					// the format's values to the client as a JSON attribute so the sentence can be
					// formatted in the browser.
					if(_frmMainFormFdsSettingsAreaTblSettingsAreaTrSettings1TdLabelLblLabel.Text is StringFormatValueWrapper)
					{
						var _tempVar_SentenceFormattingValues = new List<object>();
						var _tempVar_SentenceFormattingValueWrapper = _frmMainFormFdsSettingsAreaTblSettingsAreaTrSettings1TdLabelLblLabel.Text as StringFormatValueWrapper;
					
						// Each value becomes an anonymous object with an empty TranslatorKey. An
						// item without a value becomes an empty string. For example, values {2,
						// none} serialize as
						// [{TranslatorKey:"",Value:2},{TranslatorKey:"",Value:""}].
						foreach(var _presentation_Item in _tempVar_SentenceFormattingValueWrapper.Values)
						{
							_tempVar_SentenceFormattingValues.Add(new
							{
								TranslatorKey = String.Empty,
								Value = _presentation_Item.HasValue? _presentation_Item.Value : string.Empty
							});
						}
					
						// JsonHelper.SerializeToHtmlAttribute turns the list into a string for the
						// data-sentencevalues attribute of the rendered label.
						_frmMainFormFdsSettingsAreaTblSettingsAreaTrSettings1TdLabelLblLabel.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(_tempVar_SentenceFormattingValues);
					}
			
					
					
				}
			}
			
			
			/// <summary>
			/// Builds the first field cell of row 1, 200px wide, which holds the decimal digits
			/// numeric box.
			/// </summary>
			public virtual void InitializeMainFormSettingsAreaSettingsAreaSettings1FieldElement()
			{
			    if (_frmMainFormFdsSettingsAreaTblSettingsAreaTrSettings1TdField == null)
			    {
					_frmMainFormFdsSettingsAreaTblSettingsAreaTrSettings1TdField = new MVCViewTableCell() 
					{
						Controller = this,
						Id = "frmMainForm_fdsSettingsArea_tblSettingsArea_trSettings1_tdField",
						Width = new System.Web.UI.WebControls.Unit("200px"),
						ParentElement=_frmMainFormFdsSettingsAreaTblSettingsAreaTrSettings1,
					};
					
					
					            _frmMainFormFdsSettingsAreaTblSettingsAreaTrSettings1TdField.ChildElements = new MVCViewElementCollection<MVCViewElement>();
			
					// This call must leave _nbxDecimalDigits set, because the field is appended
					// right after it and a null entry would otherwise go into the cell's children.
					InitializeDecimalDigitsElement();
			
					
					_frmMainFormFdsSettingsAreaTblSettingsAreaTrSettings1TdField.ChildElements.Add(_nbxDecimalDigits);
					
			
				}
			}
		}
}
