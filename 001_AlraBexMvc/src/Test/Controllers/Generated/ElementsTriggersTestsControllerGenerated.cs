using AlraBex.Mvc.Test.Models;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using AlraBex.Mvc.Test.Controllers;
using AlraBex.Services.Contracts.Test;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Web;
using System.Web.Mvc;
//additional using directives
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.Translator.Services.Contracts;

namespace AlraBex.Mvc.Test.Controllers.Generated
{
	/// <remarks>
	/// Children classes are the views
	/// </remarks>
	public abstract class ElementsTriggersTestsControllerGenerated : AlraBexControllerBase<AlraBex.Mvc.Test.Models.ElementsTriggersTestsModel>
	{
        #region Constant Fields

		/// <summary>
        /// it indicates the current module name
        /// </summary>
        private const string AREA_NAME = "Test"; 

        /// <summary>
        /// it indicates the current controller name
        /// </summary>
        private const string CONTROLLER_NAME = "ElementsTriggersTests";

        /// <summary>
        /// it indicates the current view name
        /// </summary>
        private const string VIEW_NAME = "ElementsTriggersTests"; 

        #endregion Constant Fields
        #region Static Fields

        // These variable cannot be generated as static due to webform cache restrictions
        private List<string> availableScreenCodes;

        #endregion Static Fields
        #region Fields

        /// <summary>
        /// Nullable perspective for this controller instance. CreateModel passes it through
        /// unchanged, while Index substitutes the Default perspective when it has no value.
        /// </summary>
        private AlraBex.Mvc.Test.Models.ElementsTriggersTestsPerspectiveEnum? _currentPerspective;

        // Elements declaration

        protected MVCViewForm _frmMainForm;
        /// <summary>
        /// The element fields below hold the form's tree, from table to rows, cells and leaf
        /// controls. Each one stays null until its initializer runs, and that null state is what
        /// lets the initializer build it exactly once.
        /// </summary>
        protected MVCViewTable _frmMainFormTblMainForm;
        protected MVCViewTableRow _frmMainFormTblMainFormTrNumericBoxRow;
        protected MVCViewTableCell _frmMainFormTblMainFormTrNumericBoxRowTdLabel;
        protected MVCViewLabel _lblIntegerNumericBoxLabel;
        protected MVCViewTableCell _frmMainFormTblMainFormTrNumericBoxRowTdField;
        protected MvcViewNumericBox _nbxIntegerNumericBox;
        protected MVCViewTableCell _frmMainFormTblMainFormTrNumericBoxRowTdValidation;
        protected MVCViewTableRow _frmMainFormTblMainFormTrTextBoxRow;
        protected MVCViewTableCell _frmMainFormTblMainFormTrTextBoxRowTdLabel;
        protected MVCViewLabel _lblTextBoxLabel;
        protected MVCViewTableCell _frmMainFormTblMainFormTrTextBoxRowTdField;
        protected MVCViewTextBox _txtTextBox;
        protected MVCViewTableCell _frmMainFormTblMainFormTrTextBoxRowTdValidation;
        protected MVCViewTableRow _frmMainFormTblMainFormTrButtonsRow;
        protected MVCViewTableCell _frmMainFormTblMainFormTrButtonsRowTdButtonsCell;
        protected MVCViewButton _btnSaveForm;
        protected MVCViewButton _btnSaveViewModel; 
        #endregion Fields


		#region Properties

		/// <summary>
		/// ReleaseName, AreaName, ControllerName and ViewName identify the route and the view that
		/// the actions render. ControllerName and ViewName repeat the literals of the constants
		/// above rather than reading them.
		/// </summary>
		public override string ReleaseName { get { return "AlraBex"; } }

        public override string AreaName { get { return AREA_NAME; } }

        public override string ControllerName { get { return "ElementsTriggersTests"; } }

		public override string ViewName { get { return "ElementsTriggersTests"; } }

		/// <summary>
		/// ScreenCode prefixes the credit keys and matches the prefix of every element resource key
		/// in this class. For example, the credit key built in Save is
		/// "AlraBex.Test.ElementsTriggersTests" + ".ElementsTriggersTests.Save".
		/// </summary>
		public override string ScreenCode { get { return "AlraBex.Test.ElementsTriggersTests"; } }

        #endregion Properties

		#region Methods

		/// <summary>
		/// Returns one lazily created list per controller instance, which starts out empty. Because
		/// the same list comes back on every call, entries a caller adds stay visible on later
		/// calls.
		/// </summary>
		public override List<string> BreadCrumbAvailabledScreenCodes()
		{
			if (availableScreenCodes == null) availableScreenCodes = new List<string>();

			return availableScreenCodes;
		}


		/// <summary>
		/// This method will instantiate the MainForm tree.
		/// </summary>
		public virtual void InitializeMainFormElement()
		{
			// The null guard makes this root initializer idempotent, so InitializeElements can be
			// called from several action paths without creating duplicate trees.
			if (_frmMainForm == null)
			{
				_frmMainForm = new MVCViewForm()
				{
					Controller = this,   
					Id = "frmMainForm"
				};

				_frmMainForm.ChildElements = new MVCViewElementCollection<MVCViewElement>();


				// The table initializer reads _frmMainForm to set its own ParentElement, which is
				// why the form field has to be assigned before this call.
				InitializeMainFormMainFormElement();
				_frmMainForm.ChildElements.Add(_frmMainFormTblMainForm);

				// Only the form, the labels, the inputs and the buttons are published to ViewData
				// under their Ids. The table, rows and cells are reached through ChildElements and
				// Cells instead.
				ViewData["frmMainForm"] = _frmMainForm;
			}
		}

		/// <summary>
		/// This method will instantiate the MainFormMainForm tree.
		/// </summary>
		public virtual void InitializeMainFormMainFormElement()
		{
			if (_frmMainFormTblMainForm == null)
			{
				// Rows are created and added in the order numeric box, text box, buttons, and that
				// order is the order of the table's ChildElements.
				_frmMainFormTblMainForm = new MVCViewTable()
				{
					Controller = this,   
					Id = "frmMainForm_tblMainForm",
					CssClass = "Form",
					ParentElement = _frmMainForm
				};

				_frmMainFormTblMainForm.ChildElements = new MVCViewElementCollection<MVCViewElement>();


				InitializeMainFormMainFormNumericBoxRowElement();
				_frmMainFormTblMainForm.ChildElements.Add(_frmMainFormTblMainFormTrNumericBoxRow);

				InitializeMainFormMainFormTextBoxRowElement();
				_frmMainFormTblMainForm.ChildElements.Add(_frmMainFormTblMainFormTrTextBoxRow);

				InitializeMainFormMainFormButtonsRowElement();
				_frmMainFormTblMainForm.ChildElements.Add(_frmMainFormTblMainFormTrButtonsRow);
			}
		}

		/// <summary>
		/// This method will instantiate the MainFormMainFormNumericBoxRow tree.
		/// </summary>
		public virtual void InitializeMainFormMainFormNumericBoxRowElement()
		{
			if (_frmMainFormTblMainFormTrNumericBoxRow == null)
			{
				// Label, field and validation cells are added to Cells in that order. Each cell
				// initializer reads this row field for its ParentElement, so the field is assigned
				// first.
				_frmMainFormTblMainFormTrNumericBoxRow = new MVCViewTableRow()
				{
					Controller = this,   
					Id = "frmMainForm_tblMainForm_trNumericBoxRow",
					ParentElement = _frmMainFormTblMainForm
				};

				_frmMainFormTblMainFormTrNumericBoxRow.Cells = new MVCViewTableCellCollection();


				InitializeMainFormMainFormNumericBoxRowLabelElement();
				_frmMainFormTblMainFormTrNumericBoxRow.Cells.Add(_frmMainFormTblMainFormTrNumericBoxRowTdLabel);

				InitializeMainFormMainFormNumericBoxRowFieldElement();
				_frmMainFormTblMainFormTrNumericBoxRow.Cells.Add(_frmMainFormTblMainFormTrNumericBoxRowTdField);

				InitializeMainFormMainFormNumericBoxRowValidationElement();
				_frmMainFormTblMainFormTrNumericBoxRow.Cells.Add(_frmMainFormTblMainFormTrNumericBoxRowTdValidation);
			}
		}

		/// <summary>
		/// This method will instantiate the MainFormMainFormNumericBoxRowLabel tree.
		/// </summary>
		public virtual void InitializeMainFormMainFormNumericBoxRowLabelElement()
		{
			if (_frmMainFormTblMainFormTrNumericBoxRowTdLabel == null)
			{
				// The label cell wraps the numeric box label. The "Label" CssClass marks it apart
				// from the "Field" and "Validation" cells in the same row.
				_frmMainFormTblMainFormTrNumericBoxRowTdLabel = new MVCViewTableCell()
				{
					Controller = this,   
					Id = "frmMainForm_tblMainForm_trNumericBoxRow_tdLabel",
					CssClass = "Label",
					ParentElement = _frmMainFormTblMainFormTrNumericBoxRow
				};

				_frmMainFormTblMainFormTrNumericBoxRowTdLabel.ChildElements = new MVCViewElementCollection<MVCViewElement>();


				InitializeIntegerNumericBoxLabelElement();
				_frmMainFormTblMainFormTrNumericBoxRowTdLabel.ChildElements.Add(_lblIntegerNumericBoxLabel);
			}
		}

		/// <summary>
		/// This method will instantiate the IntegerNumericBoxLabel tree.
		/// </summary>
		public virtual void InitializeIntegerNumericBoxLabelElement()
		{
			if (_lblIntegerNumericBoxLabel == null)
			{
				// One wrapper instance serves as help text, title and visible text alike, so all
				// three always show the same string.
				var helpText= new StringValueWrapper ("On Change Trigger :");
				_lblIntegerNumericBoxLabel = new MVCViewLabel("AlraBex.Test.ElementsTriggersTests.lblIntegerNumericBoxLabel")
				{
					Controller = this,   
					Id = "lblIntegerNumericBoxLabel",
					HelpText = helpText,
					Title = helpText,
	                Text = helpText
				};
				// This block runs only when the label's text is a format wrapper. It then lists
				// each placeholder as an object with an empty prefix and its value, using an empty
				// string when a placeholder has no value, and serializes that list into the
				// data-sentencevalues attribute.
				if(_lblIntegerNumericBoxLabel.Text is StringFormatValueWrapper)
				{
					var sentenceValues = new List<object>();
					var formatWrapper = _lblIntegerNumericBoxLabel.Text as StringFormatValueWrapper;
					foreach(var wrapper in formatWrapper.Values)
					{
						sentenceValues.Add(new{ PlaceholderPrefix=string.Empty,
							PlaceholderValue= wrapper.HasValue ? wrapper.Value : string.Empty});
						
					}
					_lblIntegerNumericBoxLabel.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
				}


				ViewData["lblIntegerNumericBoxLabel"] = _lblIntegerNumericBoxLabel;
				
			}
		}


		/// <summary>
		/// This method will instantiate the MainFormMainFormNumericBoxRowField tree.
		/// </summary>
		public virtual void InitializeMainFormMainFormNumericBoxRowFieldElement()
		{
			if (_frmMainFormTblMainFormTrNumericBoxRowTdField == null)
			{
				// Field cell hosting the numeric box. Its ChildElements collection is created
				// before the box is added to it.
				_frmMainFormTblMainFormTrNumericBoxRowTdField = new MVCViewTableCell()
				{
					Controller = this,   
					Id = "frmMainForm_tblMainForm_trNumericBoxRow_tdField",
					CssClass = "Field",
					ParentElement = _frmMainFormTblMainFormTrNumericBoxRow
				};

				_frmMainFormTblMainFormTrNumericBoxRowTdField.ChildElements = new MVCViewElementCollection<MVCViewElement>();


				InitializeIntegerNumericBoxElement();
				_frmMainFormTblMainFormTrNumericBoxRowTdField.ChildElements.Add(_nbxIntegerNumericBox);
			}
		}

		/// <summary>
		/// This method will instantiate the NumericBox tree.
		/// </summary>
		public virtual void InitializeIntegerNumericBoxElement()
		{
	        // Sets up the numeric box bound to Model.TestIntegerNumber, so Model must already
	        // exist when this runs.
	        if (_nbxIntegerNumericBox == null)
	        {
                var helpText= new StringValueWrapper ("");
	            _nbxIntegerNumericBox = new MvcViewNumericBox("AlraBex.Test.ElementsTriggersTests.nbxIntegerNumericBox")
	            {
	                Controller = this,
	                Id = "nbxIntegerNumericBox",
	                Name = "nbxIntegerNumericBox",
	                ValueNode = () => Model.TestIntegerNumber,
					HelpText = helpText,
					Title = helpText
	            };

	            _nbxIntegerNumericBox.MaskType = NumberDataMask.Default;


				_nbxIntegerNumericBox.Value = Model.TestIntegerNumber;
				// Min and max bounds are copied only when the model node exists and carries a
				// bound. For example, a node with MinValue set and MaxValue empty gives the box a
				// lower limit and no upper limit.
				if(Model.TestIntegerNumber != null
								&& Model.TestIntegerNumber.MinValue != null 
								&& Model.TestIntegerNumber.MinValue.HasValue)
				{
					_nbxIntegerNumericBox.MinValue = Model.TestIntegerNumber.MinValue;
				}
				if(Model.TestIntegerNumber != null
								&& Model.TestIntegerNumber.MaxValue != null 
								&& Model.TestIntegerNumber.MaxValue.HasValue)
				{
					_nbxIntegerNumericBox.MaxValue = Model.TestIntegerNumber.MaxValue;
				}


				// Each change to the box updates NumericTestValue on the TestValues view model.
				// That name has to match the case handled in GetViewModelType.
				_nbxIntegerNumericBox.OnChange.Add(new MVCViewElementUpdateViewModelTrigger
				{
					ViewModelName = new StringValueWrapper("TestValues"),
					PropertyName = new StringValueWrapper("NumericTestValue"),
					PropertyKey = new StringValueWrapper("NumericTestValue")
				});
				
				// Only an enabled model node gets a node identifier named after the box's Id,
				// which links the model value back to this element.
				if(!object.ReferenceEquals(Model.TestIntegerNumber,null)
						&& Model.TestIntegerNumber.IsEnabled)
				{
					//Model
					var localEqualNodeId = new MVCViewElementNodeIdentifier(Model.TestIntegerNumber);
					localEqualNodeId.Name = "nbxIntegerNumericBox";
					Model.TestIntegerNumber.NodeId = localEqualNodeId;
				}


	            ViewData["nbxIntegerNumericBox"] = _nbxIntegerNumericBox;
	        }

		}


		/// <summary>
		/// This method will instantiate the MainFormMainFormNumericBoxRowValidation tree.
		/// </summary>
		public virtual void InitializeMainFormMainFormNumericBoxRowValidationElement()
		{
			if (_frmMainFormTblMainFormTrNumericBoxRowTdValidation == null)
			{
				// The validation cell has no ChildElements collection assigned, unlike the label
				// and field cells.
				_frmMainFormTblMainFormTrNumericBoxRowTdValidation = new MVCViewTableCell()
				{
					Controller = this,   
					Id = "frmMainForm_tblMainForm_trNumericBoxRow_tdValidation",
					CssClass = "Validation",
					ParentElement = _frmMainFormTblMainFormTrNumericBoxRow
				};
			}
		}


		/// <summary>
		/// This method will instantiate the MainFormMainFormTextBoxRow tree.
		/// </summary>
		public virtual void InitializeMainFormMainFormTextBoxRowElement()
		{
			if (_frmMainFormTblMainFormTrTextBoxRow == null)
			{
				// The text box row mirrors the numeric box row: its label, field and validation
				// cells are added in that order.
				_frmMainFormTblMainFormTrTextBoxRow = new MVCViewTableRow()
				{
					Controller = this,   
					Id = "frmMainForm_tblMainForm_trTextBoxRow",
					ParentElement = _frmMainFormTblMainForm
				};

				_frmMainFormTblMainFormTrTextBoxRow.Cells = new MVCViewTableCellCollection();


				InitializeMainFormMainFormTextBoxRowLabelElement();
				_frmMainFormTblMainFormTrTextBoxRow.Cells.Add(_frmMainFormTblMainFormTrTextBoxRowTdLabel);

				InitializeMainFormMainFormTextBoxRowFieldElement();
				_frmMainFormTblMainFormTrTextBoxRow.Cells.Add(_frmMainFormTblMainFormTrTextBoxRowTdField);

				InitializeMainFormMainFormTextBoxRowValidationElement();
				_frmMainFormTblMainFormTrTextBoxRow.Cells.Add(_frmMainFormTblMainFormTrTextBoxRowTdValidation);
			}
		}

		/// <summary>
		/// This method will instantiate the MainFormMainFormTextBoxRowLabel tree.
		/// </summary>
		public virtual void InitializeMainFormMainFormTextBoxRowLabelElement()
		{
			if (_frmMainFormTblMainFormTrTextBoxRowTdLabel == null)
			{
				// Label cell for the text box row, parented to the text box row field assigned
				// just before this initializer is called.
				_frmMainFormTblMainFormTrTextBoxRowTdLabel = new MVCViewTableCell()
				{
					Controller = this,   
					Id = "frmMainForm_tblMainForm_trTextBoxRow_tdLabel",
					CssClass = "Label",
					ParentElement = _frmMainFormTblMainFormTrTextBoxRow
				};

				_frmMainFormTblMainFormTrTextBoxRowTdLabel.ChildElements = new MVCViewElementCollection<MVCViewElement>();


				InitializeTextBoxLabelElement();
				_frmMainFormTblMainFormTrTextBoxRowTdLabel.ChildElements.Add(_lblTextBoxLabel);
			}
		}

		/// <summary>
		/// This method will instantiate the TextBoxLabel tree.
		/// </summary>
		public virtual void InitializeTextBoxLabelElement()
		{
			if (_lblTextBoxLabel == null)
			{
				// The label text is shared as help text, title and visible text, exactly as for
				// the numeric box label.
				var helpText= new StringValueWrapper ("On Change Trigger :");
				_lblTextBoxLabel = new MVCViewLabel("AlraBex.Test.ElementsTriggersTests.lblTextBoxLabel")
				{
					Controller = this,   
					Id = "lblTextBoxLabel",
					HelpText = helpText,
					Title = helpText,
	                Text = helpText
				};
				// Same placeholder serialization as the numeric box label: each value, or an empty
				// string when it has none, is written to data-sentencevalues only when the text is
				// a format wrapper.
				if(_lblTextBoxLabel.Text is StringFormatValueWrapper)
				{
					var sentenceValues = new List<object>();
					var formatWrapper = _lblTextBoxLabel.Text as StringFormatValueWrapper;
					foreach(var wrapper in formatWrapper.Values)
					{
						sentenceValues.Add(new{ PlaceholderPrefix=string.Empty,
							PlaceholderValue= wrapper.HasValue ? wrapper.Value : string.Empty});
						
					}
					_lblTextBoxLabel.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
				}


				ViewData["lblTextBoxLabel"] = _lblTextBoxLabel;
				
			}
		}


		/// <summary>
		/// This method will instantiate the MainFormMainFormTextBoxRowField tree.
		/// </summary>
		public virtual void InitializeMainFormMainFormTextBoxRowFieldElement()
		{
			if (_frmMainFormTblMainFormTrTextBoxRowTdField == null)
			{
				// Field cell hosting the text box, added to the text box row.
				_frmMainFormTblMainFormTrTextBoxRowTdField = new MVCViewTableCell()
				{
					Controller = this,   
					Id = "frmMainForm_tblMainForm_trTextBoxRow_tdField",
					CssClass = "Field",
					ParentElement = _frmMainFormTblMainFormTrTextBoxRow
				};

				_frmMainFormTblMainFormTrTextBoxRowTdField.ChildElements = new MVCViewElementCollection<MVCViewElement>();


				InitializeTextBoxElement();
				_frmMainFormTblMainFormTrTextBoxRowTdField.ChildElements.Add(_txtTextBox);
			}
		}

		/// <summary>
		/// This method will instantiate the TextBox tree.
		/// </summary>
		public virtual void InitializeTextBoxElement()
		{
            if (_txtTextBox == null)
            {
	            var helpText= new StringValueWrapper ("");
                // Unlike the numeric box, this text box is given no ValueNode and no Value from
                // the model, so model binding for it does not happen here.
                _txtTextBox = new MVCViewTextBox("AlraBex.Test.ElementsTriggersTests.txtTextBox")
                {
                    Controller = this,
                    Id = "txtTextBox",
					Name = "txtTextBox",
					HelpText = helpText,
					Title = helpText
                };

				// Each change updates TextBoxTestValue on the same TestValues view model that the
				// numeric box's trigger writes to.
				_txtTextBox.OnChange.Add(new MVCViewElementUpdateViewModelTrigger
				{
					ViewModelName = new StringValueWrapper("TestValues"),
					PropertyName = new StringValueWrapper("TextBoxTestValue"),
					PropertyKey = new StringValueWrapper("TextBoxTestValue")
				});
				

                ViewData["txtTextBox"] = _txtTextBox;
            }

		}


		/// <summary>
		/// This method will instantiate the MainFormMainFormTextBoxRowValidation tree.
		/// </summary>
		public virtual void InitializeMainFormMainFormTextBoxRowValidationElement()
		{
			if (_frmMainFormTblMainFormTrTextBoxRowTdValidation == null)
			{
				// Validation cell for the text box row. Like the other validation cell, it gets no
				// ChildElements collection.
				_frmMainFormTblMainFormTrTextBoxRowTdValidation = new MVCViewTableCell()
				{
					Controller = this,   
					Id = "frmMainForm_tblMainForm_trTextBoxRow_tdValidation",
					CssClass = "Validation",
					ParentElement = _frmMainFormTblMainFormTrTextBoxRow
				};
			}
		}


		/// <summary>
		/// This method will instantiate the MainFormMainFormButtonsRow tree.
		/// </summary>
		public virtual void InitializeMainFormMainFormButtonsRowElement()
		{
			if (_frmMainFormTblMainFormTrButtonsRow == null)
			{
				// The buttons row has a single cell, which holds both buttons.
				_frmMainFormTblMainFormTrButtonsRow = new MVCViewTableRow()
				{
					Controller = this,   
					Id = "frmMainForm_tblMainForm_trButtonsRow",
					ParentElement = _frmMainFormTblMainForm
				};

				_frmMainFormTblMainFormTrButtonsRow.Cells = new MVCViewTableCellCollection();


				InitializeMainFormMainFormButtonsRowButtonsCellElement();
				_frmMainFormTblMainFormTrButtonsRow.Cells.Add(_frmMainFormTblMainFormTrButtonsRowTdButtonsCell);
			}
		}

		/// <summary>
		/// This method will instantiate the MainFormMainFormButtonsRowButtonsCell tree.
		/// </summary>
		public virtual void InitializeMainFormMainFormButtonsRowButtonsCellElement()
		{
			if (_frmMainFormTblMainFormTrButtonsRowTdButtonsCell == null)
			{
				// The cell's ChildElements are initialized here so that the Save button and then
				// the Save View Model button can be added in that order.
				_frmMainFormTblMainFormTrButtonsRowTdButtonsCell = new MVCViewTableCell()
				{
					Controller = this,   
					Id = "frmMainForm_tblMainForm_trButtonsRow_tdButtonsCell",
					ParentElement = _frmMainFormTblMainFormTrButtonsRow
				};

				_frmMainFormTblMainFormTrButtonsRowTdButtonsCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();


				InitializeSaveFormElement();
				_frmMainFormTblMainFormTrButtonsRowTdButtonsCell.ChildElements.Add(_btnSaveForm);
				InitializeSaveViewModelElement();
				_frmMainFormTblMainFormTrButtonsRowTdButtonsCell.ChildElements.Add(_btnSaveViewModel);
			}
		}

		/// <summary>
		/// This method will instantiate the SaveForm tree.
		/// </summary>
		public virtual void InitializeSaveFormElement()
		{
            if (_btnSaveForm == null)
            {
	            var helpText= new StringValueWrapper ("Save");
                // Button whose click posts back to the Save action of this controller.
                _btnSaveForm = new MVCViewButton("AlraBex.Test.ElementsTriggersTests.btnSaveForm")
                {
                    Controller = this,
                    Id = "btnSaveForm",
					HelpText = helpText,
					Title = helpText,
                    Text = helpText
                };
				// Writes the placeholder values of a format-wrapped button text to
				// data-sentencevalues, the same way the labels do.
				if(_btnSaveForm.Text is StringFormatValueWrapper)
				{
					var sentenceValues = new List<object>();
					var formatWrapper = _btnSaveForm.Text as StringFormatValueWrapper;
					foreach(var wrapper in formatWrapper.Values)
					{
						sentenceValues.Add(new{ PlaceholderPrefix=string.Empty,
							PlaceholderValue= wrapper.HasValue ? wrapper.Value : string.Empty});
						
					}
					_btnSaveForm.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
				}

				// The click trigger targets this controller's own area, controller and "Save"
				// action, using Ajax and blocking the form while the request runs.
				// BypassFormSubmit is false, which is consistent with Save receiving the form
				// fields as a FormCollection.
				_btnSaveForm.OnClick.Add(new MVCViewElementPostBackTrigger
				{
					AreaName = this.AreaName,
					ControllerName = this.ControllerName,
					BypassFormSubmit = false,
					ActionName = "Save",
					UseAjax = true,
					BlockForm = true
				});

                ViewData["btnSaveForm"] = _btnSaveForm;
                // Registration happens after the trigger and ViewData entry are in place, and
                // passes the key "ElementsTriggersTests.Save", which is the same key the Save
                // action checks credits against.
                GetServiceActionConfiguration(new List<string>(){"ElementsTriggersTests.Save"},_btnSaveForm);
            }

		}


		/// <summary>
		/// This method will instantiate the SaveViewModel tree.
		/// </summary>
		public virtual void InitializeSaveViewModelElement()
		{
            if (_btnSaveViewModel == null)
            {
	            var helpText= new StringValueWrapper ("Save View Model");
                // Button that sends the TestValues view model rather than the form fields.
                _btnSaveViewModel = new MVCViewButton("AlraBex.Test.ElementsTriggersTests.btnSaveViewModel")
                {
                    Controller = this,
                    Id = "btnSaveViewModel",
					HelpText = helpText,
					Title = helpText,
                    Text = helpText
                };
				// Placeholder values of a format-wrapped text go into data-sentencevalues, as for
				// the other button.
				if(_btnSaveViewModel.Text is StringFormatValueWrapper)
				{
					var sentenceValues = new List<object>();
					var formatWrapper = _btnSaveViewModel.Text as StringFormatValueWrapper;
					foreach(var wrapper in formatWrapper.Values)
					{
						sentenceValues.Add(new{ PlaceholderPrefix=string.Empty,
							PlaceholderValue= wrapper.HasValue ? wrapper.Value : string.Empty});
						
					}
					_btnSaveViewModel.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
				}

				// Posts to the SaveViewModel action with a single argument. The argument name
				// jSONTestValues has to match that action's parameter name for MVC model binding
				// to fill it.
				_btnSaveViewModel.OnClick.Add(new MVCViewElementCallActionTrigger
				{
					ActionName = "SaveViewModel", 
					BlockForm = true,
					UseAjax = true,
					AreaName = AREA_NAME,
					ControllerName = "ElementsTriggersTests",
					Method = System.Web.Mvc.HttpVerbs.Post,
					Arguments = new MVCViewArgumentCollection(
						new MVCViewArgument[]{
							new MVCViewArgument
							{
								Name = "jSONTestValues",
								Value = new MVCViewGetViewModelsJSONArgumentValue
								{
									ViewModelName = new StringValueWrapper("TestValues")
								}
							}
						})
				});

                ViewData["btnSaveViewModel"] = _btnSaveViewModel;
                // Registration uses the key "ElementsTriggersTests.SaveViewModel", which matches
                // the credit check in the SaveViewModel action.
                GetServiceActionConfiguration(new List<string>(){"ElementsTriggersTests.SaveViewModel"},_btnSaveViewModel);
            }
		}


        /// <summary>
        /// Instantiate the MDAViewElements of the view
        /// </summary>
        public override void InitializeElements()
        {
            // Runs base initialization first, then builds this form's tree, and calls
            // OnAfterInitializeElements last so that the hook sees the complete tree.
            base.InitializeElements();
            InitializeMainFormElement();
            this.OnAfterInitializeElements();
        }
        
		protected virtual IValueWrapper<string> InitializePerspectivePlaceholderValue(string key,MVCViewElement element)
		{
			IValueWrapper<string> value = null;
			var currentPerspective = Model.CurrentPerspective;

			return value;
		}

		protected virtual IValueWrapper<string> InitializePerspectivePlaceholderHelpText(string key)
		{
			IValueWrapper<string> value = null;
			var currentPerspective = Model.CurrentPerspective;
			
			return value;
		}

		protected virtual IValueWrapper<string> InitializePerspectivePlaceholderToolTip(string key)
		{
			IValueWrapper<string> value = null;
			var currentPerspective = Model.CurrentPerspective;
			
			return value;
		}

			/// <summary>
			/// Clearing every element field makes each null guard pass again, so the next
			/// InitializeElements call rebuilds the whole tree instead of reusing stale elements.
			/// </summary>
			protected virtual void CleanElements()
		{
			//  Element Fields Reset to allow reinitialization of controller tree

			_frmMainForm = null;
			_frmMainFormTblMainForm = null;
			_frmMainFormTblMainFormTrNumericBoxRow = null;
			_frmMainFormTblMainFormTrNumericBoxRowTdLabel = null;
			_lblIntegerNumericBoxLabel = null;
			_frmMainFormTblMainFormTrNumericBoxRowTdField = null;
			_nbxIntegerNumericBox = null;
			_frmMainFormTblMainFormTrNumericBoxRowTdValidation = null;
			_frmMainFormTblMainFormTrTextBoxRow = null;
			_frmMainFormTblMainFormTrTextBoxRowTdLabel = null;
			_lblTextBoxLabel = null;
			_frmMainFormTblMainFormTrTextBoxRowTdField = null;
			_txtTextBox = null;
			_frmMainFormTblMainFormTrTextBoxRowTdValidation = null;
			_frmMainFormTblMainFormTrButtonsRow = null;
			_frmMainFormTblMainFormTrButtonsRowTdButtonsCell = null;
			_btnSaveForm = null;
			_btnSaveViewModel = null;
		}


			/// <summary>
			/// Fills defaults only where the model has no value: CultureCode becomes "en-GB" and
			/// TestIntegerNumber becomes 0. Because Index calls this after
			/// ProcessIndexBoundArguments, a culture code passed in the URL is kept, and the
			/// default applies only when none arrived.
			/// </summary>
			protected override void SetModelDefaultValues()
			{
				if (!Model.CultureCode.HasValue)
				Model.CultureCode.Value = "en-GB";

				if (!Model.TestIntegerNumber.HasValue)
				Model.TestIntegerNumber.Value = 0;
			}


		protected override void InitializeModelAttributes()
		{

		}

							#region Asynchronous Actions
			/// <summary>
			/// Ajax target of the Save button. The model is initialized here only when model
			/// storage is disabled and no model exists yet.
			/// </summary>
			public ActionResult Save(FormCollection frmData)
			{
				if (!ModelStorageEnabled && Model == null)
				{
					InitializeModel();
				}
				// Posted form values are written into the model's value nodes before the credit
				// check, so that every branch renders the user's input.
				UpdateValueNodes(frmData);
				MainFormUpdateReferenceDataVersionNorm();
				// EmptyResult is the fallback. An Ajax request that fails the credit check or the
				// before meta action returns it unchanged, while a non-Ajax request gets the full
				// view re-rendered.
				var result = ((ActionResult)new EmptyResult());
				if(HasCreditsToPerformAction("ElementsTriggersTests.Save"))
				{
					if(ExecuteBeforeActionMetaAction("Save"))
					{
						result = SaveInternal(frmData);
						ExecuteAfterActionMetaAction("Save");
						// Credit usage is recorded only after both the internal action and the
						// after meta action have run and the action has reported success.
						if(IsActionSuccesful())
						{
							Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, ScreenCode + ".ElementsTriggersTests.Save", "ElementsTriggersTests","AlraBex");
						}
					}
					else
					{
						AddExecuteBeforeActionFailedMessage("Save");
						if(!Request.IsAjaxRequest())
						{
							InitializeElements();
							result = View(ViewName,Model);
						}
					}
				}
				else
				{
					AddCreditsInsufficientMessage();
					if(!Request.IsAjaxRequest())
					{
						InitializeElements();
						result = View(ViewName,Model);
					}
				}
				return result;
			}

			/// <summary>
			/// Default Save behaviour rebuilds the elements and returns the full view with the
			/// current model.
			/// </summary>
			protected virtual ActionResult SaveInternal(FormCollection frmData)
			{
					InitializeElements();
		        	return View(ViewName,Model);
			}
			public virtual void FillModelWithMainFormFormData(FormCollection frmData)
			{
	


			}
			private void MainFormUpdateReferenceDataVersionNorm()
			{
			

			}
			private void MainFormExtensibleAttributesUpdate()
			{
			

			}
			#endregion


            /// <summary>
            /// Creates a model for the Index init action and passes the nullable perspective
            /// through as is.
            /// </summary>
            protected override AlraBex.Mvc.Test.Models.ElementsTriggersTestsModel CreateModel()
            {
                return new AlraBex.Mvc.Test.Models.ElementsTriggersTestsModel(ElementsTriggersTestsInitActionEnum.Index,_currentPerspective);
            }

			#region Child View Actions


				/// <summary>
				/// GET entry point for the screen. The culture code is kept in a field so that
				/// ProcessIndexBoundArguments can copy it into the model once the model exists.
				/// </summary>
				[AcceptVerbs(HttpVerbs.Get)]
				public ActionResult Index(string cultureCode)
				{
					_indexCultureCode = cultureCode;
					// With model storage enabled, the model is rebuilt here in a fixed order:
					// create, set attributes, bind arguments, apply defaults, then update the
					// context URL. The defaults have to come after binding so that they only fill
					// gaps left by it.
					if(ModelStorageEnabled)
					{
						BeforeModelInstanciation();
						Model = new AlraBex.Mvc.Test.Models.ElementsTriggersTestsModel(ElementsTriggersTestsInitActionEnum.Index, _currentPerspective.HasValue ? _currentPerspective.Value : AlraBex.Mvc.Test.Models.ElementsTriggersTestsPerspectiveEnum.Default);
						AfterModelInstanciation();
						InitializeModelAttributes();
						ProcessIndexBoundArguments();
						SetModelDefaultValues();
						UpdateCurrentContextUrl();
					}
					var result = ((ActionResult)new EmptyResult());
					// Same sequence as Save: credit check, then the before meta action, then
					// IndexInternal, then the after meta action, then crediting on success. On
					// failure, non-Ajax requests get the full view.
					if(HasCreditsToPerformAction("ElementsTriggersTests.Index"))
					{
						if(ExecuteBeforeActionMetaAction("Index"))
						{
							result = IndexInternal();
							ExecuteAfterActionMetaAction("Index");
							if(IsActionSuccesful())
							{
								Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, ScreenCode + ".ElementsTriggersTests.Index", "ElementsTriggersTests","AlraBex");
							}
						}
						else
						{
							AddExecuteBeforeActionFailedMessage("Index");
							if(!Request.IsAjaxRequest())
							{
								InitializeElements();
								result = View(ViewName,Model);
							}
						}
					}
					else
					{
						AddCreditsInsufficientMessage();
						if(!Request.IsAjaxRequest())
						{
							InitializeElements();
							result = View(ViewName,Model);
						}
					}
					return result;
				}

				protected virtual ActionResult IndexInternal()
				{
					// When model initialization starts a redirect, an EmptyResult is returned at
					// once and no elements are built.
					InitModel();
					if(IsRequestBeingRedirected)
					{
						return new EmptyResult();
					}
					// Elements and view actions are built only when AvoidInitializingElements is
					// false, although the view is still returned either way.
					if(!AvoidInitializingElements)
					{
						InitializeElements();
						InitializeViewActions();
					}
					return View(ViewName,Model);
				}

				protected virtual void ProcessIndexBoundArguments()
				{
					// Copies the stored culture code straight into the model, overwriting any
					// earlier value even when the argument is null.
					Model.CultureCode.Value = _indexCultureCode;
				}

				private string _indexCultureCode;

				/// <summary>
				/// Builds a relative Index URL. The perspective always takes the "?" separator, so
				/// the culture code, when present, follows after "&amp;", giving for example
				/// "Test/ElementsTriggersTests/Index?Perspective=Default&amp;CultureCode=" followed
				/// by the culture code wrapper's string form.
				/// </summary>
				protected virtual string GetIndexHyperLink()
				{
					var obj = new StringBuilder();
					obj.Append("Test/ElementsTriggersTests/Index");
					obj.AppendFormat("?{0}={1}","Perspective",Model.CurrentPerspective);
					var flag = false;
					if(Model.CultureCode.HasValue)
					{
						obj.Append(flag ? '?' : '&');
						obj.AppendFormat("CultureCode={0}",Model.CultureCode);
						flag = false;
					}
					return obj.ToString();
				}

				protected override string GetHyperLink()
				{
					string hyperLink = null;
					// A link is produced only for a model created by the Index init action.
					// Otherwise, and when Model is null, the result is null.
					if(Model != null && Model.InitAction == ElementsTriggersTestsInitActionEnum.Index)
					{
						hyperLink = GetIndexHyperLink();
					}
					return hyperLink;
				}
				protected override string GetPageId()
				{
					string pageId = null;
					if(Model != null)
					{
							// The same page id is returned when Model is null or when the
							// perspective is Default. Any other perspective leaves it null.
							if(Model.CurrentPerspective == AlraBex.Mvc.Test.Models.ElementsTriggersTestsPerspectiveEnum.Default) pageId = "20000150";
					}
					else
					{
					pageId = "20000150";
					}
					return pageId;
				}
				protected override string GetPackageId()
				{
					string packageId = null;
					if(Model != null)
					{
		            	// The package id is set only for the Default perspective and is null when
		            	// Model is null.
		            	if(Model.CurrentPerspective == AlraBex.Mvc.Test.Models.ElementsTriggersTestsPerspectiveEnum.Default) packageId = "test.20000150";
					}
					return packageId;
				}


				/// <summary>
				/// Target of the Save View Model button, accepting GET or POST. It stores the raw
				/// JSON argument and copies it into the model only when model storage is enabled.
				/// </summary>
				[AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
				public ActionResult SaveViewModel(string jSONTestValues)
				{
					_saveViewModelJSONTestValues = jSONTestValues;
					if(ModelStorageEnabled)
					{
						ProcessSaveViewModelBoundArguments();
						UpdateCurrentContextUrl();
					}
					var result = ((ActionResult)new EmptyResult());
					// Same credit and meta-action sequence as Index and Save, keyed on
					// "ElementsTriggersTests.SaveViewModel".
					if(HasCreditsToPerformAction("ElementsTriggersTests.SaveViewModel"))
					{
						if(ExecuteBeforeActionMetaAction("SaveViewModel"))
						{
							result = SaveViewModelInternal();
							ExecuteAfterActionMetaAction("SaveViewModel");
							if(IsActionSuccesful())
							{
								Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, ScreenCode + ".ElementsTriggersTests.SaveViewModel", "ElementsTriggersTests","AlraBex");
							}
						}
						else
						{
							AddExecuteBeforeActionFailedMessage("SaveViewModel");
							if(!Request.IsAjaxRequest())
							{
								InitializeElements();
								result = View(ViewName,Model);
							}
						}
					}
					else
					{
						AddCreditsInsufficientMessage();
						if(!Request.IsAjaxRequest())
						{
							InitializeElements();
							result = View(ViewName,Model);
						}
					}
					return result;
				}

				protected virtual ActionResult SaveViewModelInternal()
				{
					// Default behaviour rebuilds the elements and view actions and returns the
					// full view.
					InitializeElements();
					InitializeViewActions();
					return View(ViewName,Model);
				}

				protected virtual void ProcessSaveViewModelBoundArguments()
				{
					// The JSON string is stored as received, with no parsing at this point.
					Model.JSONSTestValues.Value = _saveViewModelJSONTestValues;
				}

				private string _saveViewModelJSONTestValues;

			#endregion

            /// <summary>
			/// Called when the controller wants to retrieve the available information
			/// to display in the view model.
			/// </summary>
			protected override void InitModelInternal()
			{
				// When AvoidCallingInitTransaction is set, the service is not called at all and
				// the model keeps its current values.
				if (!AvoidCallingInitTransaction)
				{
					InitElementsTriggersTestsModelResponseMessage respMsg = null;
					// The using block disposes the service client once the call returns, so
					// FillModel works only from the response message.
					using (var proxy = new AlraBex.Services.Contracts.Test.TestServiceClient())
					{
					  var req = new InitElementsTriggersTestsModelRequestMessage(CurrentUserContext);
					  // The request carries the current user context, and
					  // FillInitModelRequestMessage adds the init action name before the service
					  // call.
					  FillInitModelRequestMessage(req);
					  respMsg = proxy.InitElementsTriggersTestsModel(req);
					}
					FillModel(respMsg);
	                // The page name is looked up by screen code, with "NumericBox Tests" passed
	                // alongside it.
	                Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(this.ScreenCode, "NumericBox Tests"));
				}
			}

			/// <summary>
			/// resp must not be null. Each field overwrites the model only when the response
			/// carries a value, and it also becomes OriginalValue, the baseline the model starts
			/// from.
			/// </summary>
			protected virtual void FillModel(InitElementsTriggersTestsModelResponseMessage resp)
			{
				if(resp.JSONSTestValues != null)
				{
					Model.JSONSTestValues.Value = resp.JSONSTestValues;
					Model.JSONSTestValues.OriginalValue = Model.JSONSTestValues.Value;
				}
				// A null TestIntegerNumber from the service leaves the existing value in place,
				// such as the 0 default set earlier.
				if(resp.TestIntegerNumber.HasValue)
				{
					Model.TestIntegerNumber.Value = resp.TestIntegerNumber;
					Model.TestIntegerNumber.OriginalValue = Model.TestIntegerNumber.Value;
				}
				if(resp.CultureCode != null)
				{
					Model.CultureCode.Value = resp.CultureCode;
					Model.CultureCode.OriginalValue = Model.CultureCode.Value;
				}
				// OnAfterFillModel runs only after all three fields have been copied.
				OnAfterFillModel();
			}

            protected virtual void FillInitModelRequestMessage(InitElementsTriggersTestsModelRequestMessage req)
			{
                // Only the Index init action is reported, and it is sent as the enum's name
                // "Index". Any other init action leaves ControllerInitActionName unset.
                if (Model.InitAction == ElementsTriggersTestsInitActionEnum.Index)
				{
					req.ControllerInitActionName = ElementsTriggersTestsInitActionEnum.Index.ToString();
				}
			}

			protected override Type GetViewModelType(string viewModelName)
			{
				// A null or empty name throws ArgumentNullException before the lookup.
				if (string.IsNullOrEmpty(viewModelName)) throw new ArgumentNullException("viewModelName");

				Type viewModelType = null;

				switch (viewModelName)
				{
					// "TestValues" is the only supported name. It has to stay in step with the
					// ViewModelName used by both change triggers and by the Save View Model
					// argument.
					case "TestValues":
						viewModelType = typeof(AlraBex.Mvc.Test.Models.TestValuesViewModel);
						break;
					default:
						// Any other name throws ArgumentException, so adding a new view model name
						// to a trigger also requires a new case here.
						throw new ArgumentException(string.Format("The type from the view model named \"{0}\" its not supported!", viewModelName), "viewModelName");
				}

				return viewModelType;
			}
		#endregion
	}
}
