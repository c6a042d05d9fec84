/*
 * Builds the tree of view elements for the text box placeholder screen on demand, and returns its
 * area, controller, view and screen names through overridden properties. Each Initialize method
 * creates its element only while the field is still null and gives it an empty child collection.
 * It then calls each child's initializer and adds that child's field, so one call to
 * InitializeMainFormElement walks the tree from the form down to the rows. The protected fields
 * hold every element so later code can reach any of them directly. They act as shared state: a
 * field that is already set before its initializer runs is kept and attached as it is. The
 * finished form is placed in ViewData under the key "frmMainForm".
 */
using AlraBex.Mvc.ViewElements.Controllers;
using AlraBex.Mvc.ViewElements.Models;
using System;
using System.Collections.Generic;
using System.Linq.Expressions;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;


namespace AlraBex.Mvc.ViewElements.Controllers.Generated
{
    /// <summary>
    /// Class to manage all presentation logic.
    /// </summary>
    public abstract partial class TextBoxPlaceHolderTestsControllerGenerated : AlraBexControllerBase<TextBoxPlaceHolderTestsModel>
    {
		#region Constants

		/// <summary>
		/// Constant holding the name of this controller's area. Used to build URLs. 
		/// </summary>
        private const string AREA_NAME = "ViewElements";

		/// <summary>
		/// Constant holding the name of the controller. Used to build URLs. 
		/// </summary>
        private const string CONTROLLER_NAME = "TextBoxPlaceHolderTests";

		/// <summary>
		/// Constant holding the name of the this controller's main view. 
		/// </summary>
        private const string VIEW_NAME = "TextBoxPlaceHolderTests";
        #endregion

		#region Attributes

        private TextBoxPlaceHolderTestsPerspectiveEnum? _currentPerspective;

        #endregion

		#region View Elements (Generated - Polymorphic)

		/// <summary>
		/// Root of the element tree. It stays null until InitializeMainFormElement runs, which
		/// attaches the three field sets and the buttons div below as its children.
		/// </summary>
		protected MVCViewForm _frmMainForm;

		#region Main Form - Binded TextBoxes Area

		/// <summary>
		/// Field set for the first group of inputs. Its only child is the table below, attached in
		/// InitializeMainFormBindedTextBoxesAreaElement.
		/// </summary>
		protected MVCViewFieldSet _frmMainFormFdsBindedTextBoxesArea;

		#region Main Form - Binded TextBoxes Area - Binded TextBoxes

		/// <summary>
		/// Table whose children are the four rows below, added in TextBox, NumericBox, TextArea and
		/// PasswordTextBox order by InitializeMainFormBindedTextBoxesAreaBindedTextBoxesElement.
		/// </summary>
		protected MVCViewTable _frmMainFormFdsBindedTextBoxesAreaTblBindedTextBoxes;

		#region Main Form - Binded TextBoxes Area - Binded TextBoxes - TextBox Row

		/// <summary>
		/// Row whose Cells collection receives the label, field and validation cells, in the order
		/// of the Add calls in its row initializer.
		/// </summary>
		protected MVCViewTableRow _frmMainFormFdsBindedTextBoxesAreaTblBindedTextBoxesTrTextBoxRow;
		protected MVCViewTableCell _frmMainFormFdsBindedTextBoxesAreaTblBindedTextBoxesTrTextBoxRowTdLabel;
		protected MVCViewLabel _lblBindedTextBoxLabel;
		protected MVCViewTableCell _frmMainFormFdsBindedTextBoxesAreaTblBindedTextBoxesTrTextBoxRowTdField;
		protected MVCViewTextBox _txtBindedTextBox;
		protected MVCViewTableCell _frmMainFormFdsBindedTextBoxesAreaTblBindedTextBoxesTrTextBoxRowTdValidation;

		#endregion


		#region Main Form - Binded TextBoxes Area - Binded TextBoxes - NumericBox Row

		/// <summary>
		/// Declares the same set as the TextBox row: one row, three cells, a label and an input,
		/// here with an MvcViewNumericBox as the input.
		/// </summary>
		protected MVCViewTableRow _frmMainFormFdsBindedTextBoxesAreaTblBindedTextBoxesTrNumericBoxRow;
		protected MVCViewTableCell _frmMainFormFdsBindedTextBoxesAreaTblBindedTextBoxesTrNumericBoxRowTdLabel;
		protected MVCViewLabel _lblBindedNumericBoxLabel;
		protected MVCViewTableCell _frmMainFormFdsBindedTextBoxesAreaTblBindedTextBoxesTrNumericBoxRowTdField;
		protected MvcViewNumericBox _nbxBindedNumericBox;
		protected MVCViewTableCell _frmMainFormFdsBindedTextBoxesAreaTblBindedTextBoxesTrNumericBoxRowTdValidation;

		#endregion


		#region Main Form - Binded TextBoxes Area - Binded TextBoxes - TextArea Row

		protected MVCViewTableRow _frmMainFormFdsBindedTextBoxesAreaTblBindedTextBoxesTrTextAreaRow;
		protected MVCViewTableCell _frmMainFormFdsBindedTextBoxesAreaTblBindedTextBoxesTrTextAreaRowTdLabel;
		protected MVCViewLabel _lblBindedTextAreaLabel;
		protected MVCViewTableCell _frmMainFormFdsBindedTextBoxesAreaTblBindedTextBoxesTrTextAreaRowTdField;
		protected MVCViewTextArea _txaBindedTextArea;
		protected MVCViewTableCell _frmMainFormFdsBindedTextBoxesAreaTblBindedTextBoxesTrTextAreaRowTdValidation;

		#endregion


		#region Main Form - Binded TextBoxes Area - Binded TextBoxes - PasswordTextBox Row

		protected MVCViewTableRow _frmMainFormFdsBindedTextBoxesAreaTblBindedTextBoxesTrPasswordTextBoxRow;
		protected MVCViewTableCell _frmMainFormFdsBindedTextBoxesAreaTblBindedTextBoxesTrPasswordTextBoxRowTdLabel;
		protected MVCViewLabel _lblBindedPasswordTextBoxLabel;
		protected MVCViewTableCell _frmMainFormFdsBindedTextBoxesAreaTblBindedTextBoxesTrPasswordTextBoxRowTdField;
		protected MVCViewPassword _pwdBindedPasswordTextBox;
		protected MVCViewTableCell _frmMainFormFdsBindedTextBoxesAreaTblBindedTextBoxesTrPasswordTextBoxRowTdValidation;

		#endregion

		#endregion

		#endregion


		#region Main Form - ViewModel Boxes Area

		/// <summary>
		/// Second field set of the form, added after the first one in InitializeMainFormElement. It
		/// declares the same four-row layout with ViewModel-named controls.
		/// </summary>
		protected MVCViewFieldSet _frmMainFormFdsViewModelBoxesArea;

		#region Main Form - ViewModel Boxes Area - ViewModel TextBoxes

		protected MVCViewTable _frmMainFormFdsViewModelBoxesAreaTblViewModelTextBoxes;

		#region Main Form - ViewModel Boxes Area - ViewModel TextBoxes - ViewModel TextBox Row

		protected MVCViewTableRow _frmMainFormFdsViewModelBoxesAreaTblViewModelTextBoxesTrViewModelTextBoxRow;
		protected MVCViewTableCell _frmMainFormFdsViewModelBoxesAreaTblViewModelTextBoxesTrViewModelTextBoxRowTdLabel;
		protected MVCViewLabel _lblViewModelTextBoxLabel;
		protected MVCViewTableCell _frmMainFormFdsViewModelBoxesAreaTblViewModelTextBoxesTrViewModelTextBoxRowTdField;
		protected MVCViewTextBox _txtViewModelTextBox;
		protected MVCViewTableCell _frmMainFormFdsViewModelBoxesAreaTblViewModelTextBoxesTrViewModelTextBoxRowTdValidation;

		#endregion


		#region Main Form - ViewModel Boxes Area - ViewModel TextBoxes - ViewModel NumericBox Row

		protected MVCViewTableRow _frmMainFormFdsViewModelBoxesAreaTblViewModelTextBoxesTrViewModelNumericBoxRow;
		protected MVCViewTableCell _frmMainFormFdsViewModelBoxesAreaTblViewModelTextBoxesTrViewModelNumericBoxRowTdLabel;
		protected MVCViewLabel _lblViewModelNumericBoxLabel;
		protected MVCViewTableCell _frmMainFormFdsViewModelBoxesAreaTblViewModelTextBoxesTrViewModelNumericBoxRowTdField;
		protected MvcViewNumericBox _nbxViewModelNumericBox;
		protected MVCViewTableCell _frmMainFormFdsViewModelBoxesAreaTblViewModelTextBoxesTrViewModelNumericBoxRowTdValidation;

		#endregion


		#region Main Form - ViewModel Boxes Area - ViewModel TextBoxes - ViewModel TextArea Row

		protected MVCViewTableRow _frmMainFormFdsViewModelBoxesAreaTblViewModelTextBoxesTrViewModelTextAreaRow;
		protected MVCViewTableCell _frmMainFormFdsViewModelBoxesAreaTblViewModelTextBoxesTrViewModelTextAreaRowTdLabel;
		protected MVCViewLabel _lblViewModelTextAreaLabel;
		protected MVCViewTableCell _frmMainFormFdsViewModelBoxesAreaTblViewModelTextBoxesTrViewModelTextAreaRowTdField;
		protected MVCViewTextArea _txaViewModelTextArea;
		protected MVCViewTableCell _frmMainFormFdsViewModelBoxesAreaTblViewModelTextBoxesTrViewModelTextAreaRowTdValidation;

		#endregion


		#region Main Form - ViewModel Boxes Area - ViewModel TextBoxes - ViewModel PasswordTextBox Row

		protected MVCViewTableRow _frmMainFormFdsViewModelBoxesAreaTblViewModelTextBoxesTrViewModelPasswordTextBoxRow;
		protected MVCViewTableCell _frmMainFormFdsViewModelBoxesAreaTblViewModelTextBoxesTrViewModelPasswordTextBoxRowTdLabel;
		protected MVCViewLabel _lblViewModelPasswordTextBoxLabel;
		protected MVCViewTableCell _frmMainFormFdsViewModelBoxesAreaTblViewModelTextBoxesTrViewModelPasswordTextBoxRowTdField;
		protected MVCViewPassword _pwdViewModelPasswordTextBox;
		protected MVCViewTableCell _frmMainFormFdsViewModelBoxesAreaTblViewModelTextBoxesTrViewModelPasswordTextBoxRowTdValidation;

		#endregion

		#endregion

		#endregion


		#region Main Form - Binded ReadOnly Boxes Area

		/// <summary>
		/// Third field set, added after the ViewModel area. It again declares four rows of row,
		/// three cells, label and input.
		/// </summary>
		protected MVCViewFieldSet _frmMainFormFdsBindedReadOnlyBoxesArea;

		#region Main Form - Binded ReadOnly Boxes Area - Binded ReadOnly TextBoxes

		protected MVCViewTable _frmMainFormFdsBindedReadOnlyBoxesAreaTblBindedReadOnlyTextBoxes;

		#region Main Form - Binded ReadOnly Boxes Area - Binded ReadOnly TextBoxes - ReadOnly TextBox Row

		protected MVCViewTableRow _frmMainFormFdsBindedReadOnlyBoxesAreaTblBindedReadOnlyTextBoxesTrReadOnlyTextBoxRow;
		protected MVCViewTableCell _frmMainFormFdsBindedReadOnlyBoxesAreaTblBindedReadOnlyTextBoxesTrReadOnlyTextBoxRowTdLabel;
		protected MVCViewLabel _lblBindedReadOnlyTextBoxLabel;
		protected MVCViewTableCell _frmMainFormFdsBindedReadOnlyBoxesAreaTblBindedReadOnlyTextBoxesTrReadOnlyTextBoxRowTdField;
		protected MVCViewTextBox _txtBindedReadOnlyTextBox;
		protected MVCViewTableCell _frmMainFormFdsBindedReadOnlyBoxesAreaTblBindedReadOnlyTextBoxesTrReadOnlyTextBoxRowTdValidation;

		#endregion


		#region Main Form - Binded ReadOnly Boxes Area - Binded ReadOnly TextBoxes - ReadOnly NumericBox Row

		protected MVCViewTableRow _frmMainFormFdsBindedReadOnlyBoxesAreaTblBindedReadOnlyTextBoxesTrReadOnlyNumericBoxRow;
		protected MVCViewTableCell _frmMainFormFdsBindedReadOnlyBoxesAreaTblBindedReadOnlyTextBoxesTrReadOnlyNumericBoxRowTdLabel;
		protected MVCViewLabel _lblBindedReadOnlyNumericBoxLabel;
		protected MVCViewTableCell _frmMainFormFdsBindedReadOnlyBoxesAreaTblBindedReadOnlyTextBoxesTrReadOnlyNumericBoxRowTdField;
		protected MvcViewNumericBox _nbxBindedReadOnlyNumericBox;
		protected MVCViewTableCell _frmMainFormFdsBindedReadOnlyBoxesAreaTblBindedReadOnlyTextBoxesTrReadOnlyNumericBoxRowTdValidation;

		#endregion


		#region Main Form - Binded ReadOnly Boxes Area - Binded ReadOnly TextBoxes - ReadOnly TextArea Row

		protected MVCViewTableRow _frmMainFormFdsBindedReadOnlyBoxesAreaTblBindedReadOnlyTextBoxesTrReadOnlyTextAreaRow;
		protected MVCViewTableCell _frmMainFormFdsBindedReadOnlyBoxesAreaTblBindedReadOnlyTextBoxesTrReadOnlyTextAreaRowTdLabel;
		protected MVCViewLabel _lblBindedReadOnlyTextAreaLabel;
		protected MVCViewTableCell _frmMainFormFdsBindedReadOnlyBoxesAreaTblBindedReadOnlyTextBoxesTrReadOnlyTextAreaRowTdField;
		protected MVCViewTextArea _txaBindedReadOnlyTextArea;
		protected MVCViewTableCell _frmMainFormFdsBindedReadOnlyBoxesAreaTblBindedReadOnlyTextBoxesTrReadOnlyTextAreaRowTdValidation;

		#endregion


		#region Main Form - Binded ReadOnly Boxes Area - Binded ReadOnly TextBoxes - ReadOnly PasswordTextBox Row

		protected MVCViewTableRow _frmMainFormFdsBindedReadOnlyBoxesAreaTblBindedReadOnlyTextBoxesTrReadOnlyPasswordTextBoxRow;
		protected MVCViewTableCell _frmMainFormFdsBindedReadOnlyBoxesAreaTblBindedReadOnlyTextBoxesTrReadOnlyPasswordTextBoxRowTdLabel;
		protected MVCViewLabel _lblBindedReadOnlyPasswordTextBoxLabel;
		protected MVCViewTableCell _frmMainFormFdsBindedReadOnlyBoxesAreaTblBindedReadOnlyTextBoxesTrReadOnlyPasswordTextBoxRowTdField;
		protected MVCViewPassword _pwdBindedReadOnlyPasswordTextBox;
		protected MVCViewTableCell _frmMainFormFdsBindedReadOnlyBoxesAreaTblBindedReadOnlyTextBoxesTrReadOnlyPasswordTextBoxRowTdValidation;

		#endregion

		#endregion

		#endregion


		#region Buttons Area

		/// <summary>
		/// Div added as the last child of the form, after the three field sets. The two buttons are
		/// declared with it.
		/// </summary>
		protected MVCViewDiv _frmMainFormDivButtonsArea;
		protected MVCViewButton _btnSaveTextBoxValues;
		protected MVCViewButton _btnSaveViewModelValues;

		#endregion

		#endregion


		#region Properties

        /// <summary>
        /// The release name is returned as a literal. The same text opens ScreenCode and the code
        /// strings passed to the field set, so changing it here does not carry into them.
        /// </summary>
        public override String ReleaseName
        {
            get { return "AlraBex"; }
        }

        public override string AreaName
        {
            get { return AREA_NAME; }
        }

        public override string ControllerName
        {
            get { return CONTROLLER_NAME; }
        }

        /// <summary>
        /// Has the same value as CONTROLLER_NAME but is a separate constant, so either can change
        /// without the other.
        /// </summary>
        public override string ViewName
        {
            get { return VIEW_NAME; }
        }

        /// <summary>
        /// Equals ReleaseName, AREA_NAME and CONTROLLER_NAME joined with dots, but is written out
        /// rather than built from them. The field set's constructor argument and SentenceCode
        /// repeat this text with the element Id appended, so keep all of them in step when
        /// renaming.
        /// </summary>
        public override string ScreenCode
        {
            get { return "AlraBex.ViewElements.TextBoxPlaceHolderTests"; }
        }

		private string _savePlaceHolderTestViewModelJSONString;
		public string SavePlaceHolderTestViewModelJSONString
		{
			get
			{
				return _savePlaceHolderTestViewModelJSONString;
			}
			set
			{
				_savePlaceHolderTestViewModelJSONString = value;
			}
		}
		#endregion

		#region BreadCrumbs List

        /// <summary>
        /// Null until the first call to BreadCrumbAvailabledScreenCodes, which creates it.
        /// </summary>
        private List<string> availableScreenCodes = null;

        /// <summary>
        /// List of all available ScreenCodes you can insert on bread crumbs UserControl
        /// </summary>
        public override List<string> BreadCrumbAvailabledScreenCodes()
        {
            // The first call creates an empty list and every later call returns that same
            // instance. Entries a caller adds therefore stay for the life of this controller
            // object.
            if (availableScreenCodes == null)
            {
                availableScreenCodes = new List<string>();
            }
            return availableScreenCodes;
        }
        #endregion
        #region Gerador

        /// <summary>
        /// The null guard makes a second call do nothing, and ViewData is left as it was. Each
        /// child initializer must run before the Add that follows it, because the Add reads the
        /// field that initializer has just set; without it, the Add would get the field's prior
        /// value, null on a first build.
        /// </summary>
        public virtual void InitializeMainFormElement()
        {
            if (this._frmMainForm == null) {
                // The form is assigned to its field before any child is built, because each child
                // initializer reads this._frmMainForm as its ParentElement when it creates the
                // child.
                this._frmMainForm = new MVCViewForm
                {
                    Controller = this,
                    Id = "frmMainForm"
                };
                // Starts empty, so on the first build the form ends with four children in this
                // order: the first field set, the ViewModel field set, the read-only field set and
                // the buttons div.
                this._frmMainForm.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                //Childs
				InitializeMainFormBindedTextBoxesAreaElement();
                this._frmMainForm.ChildElements.Add(_frmMainFormFdsBindedTextBoxesArea);
				InitializeMainFormViewModelBoxesAreaElement();
                this._frmMainForm.ChildElements.Add(_frmMainFormFdsViewModelBoxesArea);
				InitializeMainFormBindedReadOnlyBoxesAreaElement();
                this._frmMainForm.ChildElements.Add(_frmMainFormFdsBindedReadOnlyBoxesArea);
				InitializeMainFormButtonsAreaElement();
                this._frmMainForm.ChildElements.Add(_frmMainFormDivButtonsArea);

                // Stored only after all children are attached, so the object placed in ViewData
                // already holds the complete tree. This line runs only on the call that actually
                // creates the form.
                this.ViewData["frmMainForm"] = this._frmMainForm;
            }
        }

        /// <summary>
        /// If this is called before InitializeMainFormElement, _frmMainForm is still null and the
        /// field set gets a null ParentElement. Because of the null guard, it keeps that null when
        /// the form later adds it as a child, so build from the form down.
        /// </summary>
        public virtual void InitializeMainFormBindedTextBoxesAreaElement()
        {
            if (this._frmMainFormFdsBindedTextBoxesArea == null) {
                // One wrapper instance serves as HelpText, Title and Legend, so all three show the
                // same text.
                var helpText = new StringValueWrapper("Binded TextBoxes Area");
                // The constructor argument is the ScreenCode, a dot, then the element Id, e.g.
                // "AlraBex.ViewElements.TextBoxPlaceHolderTests.frmMainForm_fdsBindedTextBoxesArea".
                // SentenceCode below is that same string followed by ".ScreenElementHelpText".
                this._frmMainFormFdsBindedTextBoxesArea = new MVCViewFieldSet("AlraBex.ViewElements.TextBoxPlaceHolderTests.frmMainForm_fdsBindedTextBoxesArea")
                {
                    Controller = this,
                    Id = "frmMainForm_fdsBindedTextBoxesArea",
                    ParentElement = this._frmMainForm,
                    HelpText = helpText,
                    Title = helpText,

                    Legend = helpText,                    
                    SentenceCode = "AlraBex.ViewElements.TextBoxPlaceHolderTests.frmMainForm_fdsBindedTextBoxesArea.ScreenElementHelpText"
                };
                // The table is the only child, added once its initializer has set the field.
                this._frmMainFormFdsBindedTextBoxesArea.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                //Childs
				InitializeMainFormBindedTextBoxesAreaBindedTextBoxesElement();
                this._frmMainFormFdsBindedTextBoxesArea.ChildElements.Add(_frmMainFormFdsBindedTextBoxesAreaTblBindedTextBoxes);

            }
        }

        public virtual void InitializeMainFormBindedTextBoxesAreaBindedTextBoxesElement()
        {
            // Same guard as the levels above: the table is created, and its rows attached, only
            // when the field is still null.
            if (this._frmMainFormFdsBindedTextBoxesAreaTblBindedTextBoxes == null) {
                // Ids chain the parent Id, an underscore and a prefixed name. "frmMainForm" +
                // "_fdsBindedTextBoxesArea" + "_tblBindedTextBoxes" gives the Id set here.
                this._frmMainFormFdsBindedTextBoxesAreaTblBindedTextBoxes = new MVCViewTable
                {
                    Controller = this,
                    Id = "frmMainForm_fdsBindedTextBoxesArea_tblBindedTextBoxes",
                    ParentElement = this._frmMainFormFdsBindedTextBoxesArea
                };
                // Four rows follow, each added right after its own initializer has set the field
                // it reads.
                this._frmMainFormFdsBindedTextBoxesAreaTblBindedTextBoxes.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                //Childs
				InitializeMainFormBindedTextBoxesAreaBindedTextBoxesTextBoxRowElement();
                this._frmMainFormFdsBindedTextBoxesAreaTblBindedTextBoxes.ChildElements.Add(_frmMainFormFdsBindedTextBoxesAreaTblBindedTextBoxesTrTextBoxRow);
				InitializeMainFormBindedTextBoxesAreaBindedTextBoxesNumericBoxRowElement();
                this._frmMainFormFdsBindedTextBoxesAreaTblBindedTextBoxes.ChildElements.Add(_frmMainFormFdsBindedTextBoxesAreaTblBindedTextBoxesTrNumericBoxRow);
				InitializeMainFormBindedTextBoxesAreaBindedTextBoxesTextAreaRowElement();
                this._frmMainFormFdsBindedTextBoxesAreaTblBindedTextBoxes.ChildElements.Add(_frmMainFormFdsBindedTextBoxesAreaTblBindedTextBoxesTrTextAreaRow);
				InitializeMainFormBindedTextBoxesAreaBindedTextBoxesPasswordTextBoxRowElement();
                this._frmMainFormFdsBindedTextBoxesAreaTblBindedTextBoxes.ChildElements.Add(_frmMainFormFdsBindedTextBoxesAreaTblBindedTextBoxesTrPasswordTextBoxRow);

            }
        }

        /// <summary>
        /// Unlike the containers above, a row puts its children into a Cells collection of table
        /// cells, not into ChildElements.
        /// </summary>
        public virtual void InitializeMainFormBindedTextBoxesAreaBindedTextBoxesTextBoxRowElement()
        {
            if (this._frmMainFormFdsBindedTextBoxesAreaTblBindedTextBoxesTrTextBoxRow == null) {
                // The Id extends the table Id with "_trTextBoxRow". ParentElement is the table,
                // which is non-null here only when this runs from the table initializer or after
                // it.
                this._frmMainFormFdsBindedTextBoxesAreaTblBindedTextBoxesTrTextBoxRow = new MVCViewTableRow
                {
                    Controller = this,
                    Id = "frmMainForm_fdsBindedTextBoxesArea_tblBindedTextBoxes_trTextBoxRow",
                    ParentElement = this._frmMainFormFdsBindedTextBoxesAreaTblBindedTextBoxes
                };
                // Cells must exist before the Adds below. It starts empty, so a first build leaves
                // the row holding just the three cells added next.
                this._frmMainFormFdsBindedTextBoxesAreaTblBindedTextBoxesTrTextBoxRow.Cells = new MVCViewTableCellCollection();
                //Childs
				InitializeMainFormBindedTextBoxesAreaBindedTextBoxesTextBoxRowLabelElement();
                // The label cell goes in first, ahead of the field cell and the validation cell,
                // so it leads the collection.
                this._frmMainFormFdsBindedTextBoxesAreaTblBindedTextBoxesTrTextBoxRow.Cells.Add(_frmMainFormFdsBindedTextBoxesAreaTblBindedTextBoxesTrTextBoxRowTdLabel);
				InitializeMainFormBindedTextBoxesAreaBindedTextBoxesTextBoxRowFieldElement();
                this._frmMainFormFdsBindedTextBoxesAreaTblBindedTextBoxesTrTextBoxRow.Cells.Add(_frmMainFormFdsBindedTextBoxesAreaTblBindedTextBoxesTrTextBoxRowTdField);
				InitializeMainFormBindedTextBoxesAreaBindedTextBoxesTextBoxRowValidationElement();
                // The validation cell is added last. The row is finished only after all three cell
                // initializers have set their fields.
                this._frmMainFormFdsBindedTextBoxesAreaTblBindedTextBoxesTrTextBoxRow.Cells.Add(_frmMainFormFdsBindedTextBoxesAreaTblBindedTextBoxesTrTextBoxRowTdValidation);

            }
        }
        #endregion
    }
}
