using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using AlraBex.Mvc.ActionsTests.Models;
using AlraBex.Mvc.ActionsTests.Controllers;

namespace AlraBex.Mvc.ActionsTests.Controllers.Generated
{
    /// <summary>
    /// automated controller for 'ActionsTests' screen.
    /// </summary>
	public abstract partial class ActionsTestsControllerGenerated : AlraBexControllerBase<ActionsTestsModel>
	{        
            
		#region Constants
                
        /// <summary>
        /// This constant repeats the literal returned by AreaName. The property does not read the
        /// constant, so change both together.
        /// </summary>
        private const string AREA_NAME = "ActionsTests";
                
        /// <summary>
        /// Kept in step by hand with the ControllerName literal below.
        /// </summary>
        private const string CONTROLLER_NAME = "ActionsTests";
                
        /// <summary>
        /// Kept in step by hand with the ViewName literal below.
        /// </summary>
        private const string VIEW_NAME = "ActionsTests";

		#endregion
        
		#region Private Members
                
        /// <summary>
        /// Null means no perspective has been chosen yet.
        /// </summary>
        private ActionsTestsPerspectiveEnum? _currentPerspective = (ActionsTestsPerspectiveEnum?)null;
                
        protected MVCViewForm _frmMainForm;
                
        protected MVCViewFieldSet _frmMainFormFdsPostElementsFieldSet;
                
        protected MVCViewTable _frmMainFormFdsPostElementsFieldSetTblMainForm;
                
        protected MVCViewTableRow _frmMainFormFdsPostElementsFieldSetTblMainFormTrIntValueRow;
                
        protected MVCViewTableCell _frmMainFormFdsPostElementsFieldSetTblMainFormTrIntValueRowTdLabel;
                
        /// <summary>
        /// A simple label
        /// </summary>
        protected MVCViewLabel _lblIntValueLabel;
                
        /// <summary>
        /// A table cell which holds the value of another element - _nbxIntValue
        /// </summary>
        protected MVCViewTableCell _frmMainFormFdsPostElementsFieldSetTblMainFormTrIntValueRowTdField;
                
        /// <summary>
        /// A simple input in NUMERIC format
        /// </summary>
        protected MvcViewNumericBox _nbxIntValue;
                
        /// <summary>
        /// A table cell which holds the value of another element - _nbxPostedIntValue
        /// </summary>
        protected MVCViewTableCell _frmMainFormFdsPostElementsFieldSetTblMainFormTrIntValueRowTdPostedField;
                
        /// <summary>
        /// A simple input in NUMERIC format
        /// </summary>
        protected MvcViewNumericBox _nbxPostedIntValue;
                
        protected MVCViewTableRow _frmMainFormFdsPostElementsFieldSetTblMainFormTrDecimalValueRow;
                
        protected MVCViewTableCell _frmMainFormFdsPostElementsFieldSetTblMainFormTrDecimalValueRowTdLabel;
                
        /// <summary>
        /// A simple label
        /// </summary>
        protected MVCViewLabel _lblDecimalValueLabel;
                
        /// <summary>
        /// A table cell which holds the value of another element - _nbxDecimalValue
        /// </summary>
        protected MVCViewTableCell _frmMainFormFdsPostElementsFieldSetTblMainFormTrDecimalValueRowTdField;
                
        /// <summary>
        /// A simple input in NUMERIC format
        /// </summary>
        protected MvcViewNumericBox _nbxDecimalValue;
                
        /// <summary>
        /// A table cell which holds the value of another element - _nbxPostedDecimalValue
        /// </summary>
        protected MVCViewTableCell _frmMainFormFdsPostElementsFieldSetTblMainFormTrDecimalValueRowTdPostedField;
                
        /// <summary>
        /// A simple input in NUMERIC format
        /// </summary>
        protected MvcViewNumericBox _nbxPostedDecimalValue;
                
        protected MVCViewTableRow _frmMainFormFdsPostElementsFieldSetTblMainFormTrStringValueRow;
                
        protected MVCViewTableCell _frmMainFormFdsPostElementsFieldSetTblMainFormTrStringValueRowTdLabel;
                
        /// <summary>
        /// A simple label
        /// </summary>
        protected MVCViewLabel _lblStringValueLabel;
                
        /// <summary>
        /// A table cell which holds the value of another element - _txtStringValue
        /// </summary>
        protected MVCViewTableCell _frmMainFormFdsPostElementsFieldSetTblMainFormTrStringValueRowTdField;
                
        /// <summary>
        /// Standard MVC TextBox
        /// </summary>
        protected MVCViewTextBox _txtStringValue;
                
        /// <summary>
        /// A table cell which holds the value of another element - _txtPostedStringValue
        /// </summary>
        protected MVCViewTableCell _frmMainFormFdsPostElementsFieldSetTblMainFormTrStringValueRowTdPostedField;
                
        /// <summary>
        /// Standard MVC TextBox
        /// </summary>
        protected MVCViewTextBox _txtPostedStringValue;
                
        protected MVCViewTableRow _frmMainFormFdsPostElementsFieldSetTblMainFormTrDateValueRow;
                
        protected MVCViewTableCell _frmMainFormFdsPostElementsFieldSetTblMainFormTrDateValueRowTdLabel;
                
        /// <summary>
        /// A simple label
        /// </summary>
        protected MVCViewLabel _lblDateValueLabel;
                
        /// <summary>
        /// A table cell which holds the value of another element - _dtbDateValue
        /// </summary>
        protected MVCViewTableCell _frmMainFormFdsPostElementsFieldSetTblMainFormTrDateValueRowTdField;
                
        /// <summary>
        /// Date input
        /// </summary>
        protected MVCViewDateBox _dtbDateValue;
                
        /// <summary>
        /// A table cell which holds the value of another element - _dtbPostedDateValue
        /// </summary>
        protected MVCViewTableCell _frmMainFormFdsPostElementsFieldSetTblMainFormTrDateValueRowTdPostedField;
                
        /// <summary>
        /// Date input
        /// </summary>
        protected MVCViewDateBox _dtbPostedDateValue;
                
        protected MVCViewTableRow _frmMainFormFdsPostElementsFieldSetTblMainFormTrDateTimeValueRow;
                
        protected MVCViewTableCell _frmMainFormFdsPostElementsFieldSetTblMainFormTrDateTimeValueRowTdLabel;
                
        /// <summary>
        /// A simple label
        /// </summary>
        protected MVCViewLabel _lblDateTimeValueLabel;
                
        /// <summary>
        /// A table cell which holds the value of another element - _dtmbDateTimeValue
        /// </summary>
        protected MVCViewTableCell _frmMainFormFdsPostElementsFieldSetTblMainFormTrDateTimeValueRowTdField;
                
        /// <summary>
        /// DateTimeBox
        /// </summary>
        protected MVCViewDateTimeBox _dtmbDateTimeValue;
                
        /// <summary>
        /// A table cell which holds the value of another element - _dtmbPostedDateTimeValue
        /// </summary>
        protected MVCViewTableCell _frmMainFormFdsPostElementsFieldSetTblMainFormTrDateTimeValueRowTdPostedField;
                
        /// <summary>
        /// DateTimeBox
        /// </summary>
        protected MVCViewDateTimeBox _dtmbPostedDateTimeValue;
                
        protected MVCViewTableRow _frmMainFormFdsPostElementsFieldSetTblMainFormTrActionsValueRow;
                
        protected MVCViewTableCell _frmMainFormFdsPostElementsFieldSetTblMainFormTrActionsValueRowTdField;
                
        protected MVCViewFieldSet _frmMainFormFdsPostElementsFieldSetTblMainFormTrActionsValueRowTdFieldFdsActionsFieldSet;
                
        /// <summary>
        /// Custom MVC Button
        /// </summary>
        protected MVCViewButton _btnAjaxPostActionButton;
                
        /// <summary>
        /// Custom MVC Button
        /// </summary>
        protected MVCViewButton _btnAjaxPostActionBoundArgumentsButton;
                
        protected MVCViewFieldSet _frmMainFormFdsViewModelElementsFieldSet;
                
        protected MVCViewTable _frmMainFormFdsViewModelElementsFieldSetTblMainForm;
                
        protected MVCViewTableRow _frmMainFormFdsViewModelElementsFieldSetTblMainFormTrViewModelIntValueRow;
                
        protected MVCViewTableCell _frmMainFormFdsViewModelElementsFieldSetTblMainFormTrViewModelIntValueRowTdLabel;
                
        /// <summary>
        /// A simple label
        /// </summary>
        protected MVCViewLabel _lblViewModelIntValueLabel;
                
        /// <summary>
        /// A table cell which holds the value of another element - _nbxViewModelIntValue
        /// </summary>
        protected MVCViewTableCell _frmMainFormFdsViewModelElementsFieldSetTblMainFormTrViewModelIntValueRowTdField;
                
        /// <summary>
        /// A simple input in NUMERIC format
        /// </summary>
        protected MvcViewNumericBox _nbxViewModelIntValue;
                
        /// <summary>
        /// A table cell which holds the value of another element - _nbxPostedViewModelIntValue
        /// </summary>
        protected MVCViewTableCell _frmMainFormFdsViewModelElementsFieldSetTblMainFormTrViewModelIntValueRowTdPostedField;
                
        /// <summary>
        /// A simple input in NUMERIC format
        /// </summary>
        protected MvcViewNumericBox _nbxPostedViewModelIntValue;
                
        protected MVCViewTableRow _frmMainFormFdsViewModelElementsFieldSetTblMainFormTrViewModelDecimalValueRow;
                
        protected MVCViewTableCell _frmMainFormFdsViewModelElementsFieldSetTblMainFormTrViewModelDecimalValueRowTdLabel;
                
        /// <summary>
        /// A simple label
        /// </summary>
        protected MVCViewLabel _lblViewModelDecimalValueLabel;
                
        /// <summary>
        /// A table cell which holds the value of another element - _nbxViewModelDecimalValue
        /// </summary>
        protected MVCViewTableCell _frmMainFormFdsViewModelElementsFieldSetTblMainFormTrViewModelDecimalValueRowTdField;
                
        /// <summary>
        /// A simple input in NUMERIC format
        /// </summary>
        protected MvcViewNumericBox _nbxViewModelDecimalValue;
                
        /// <summary>
        /// A table cell which holds the value of another element - _nbxPostedViewModelDecimalValue
        /// </summary>
        protected MVCViewTableCell _frmMainFormFdsViewModelElementsFieldSetTblMainFormTrViewModelDecimalValueRowTdPostedField;
                
        /// <summary>
        /// A simple input in NUMERIC format
        /// </summary>
        protected MvcViewNumericBox _nbxPostedViewModelDecimalValue;
                
        protected MVCViewTableRow _frmMainFormFdsViewModelElementsFieldSetTblMainFormTrViewModelStringValueRow;
                
        protected MVCViewTableCell _frmMainFormFdsViewModelElementsFieldSetTblMainFormTrViewModelStringValueRowTdLabel;
                
        /// <summary>
        /// A simple label
        /// </summary>
        protected MVCViewLabel _lblViewModelStringValueLabel;
                
        /// <summary>
        /// A table cell which holds the value of another element - _txtViewModelStringValue
        /// </summary>
        protected MVCViewTableCell _frmMainFormFdsViewModelElementsFieldSetTblMainFormTrViewModelStringValueRowTdField;
                
        /// <summary>
        /// Standard MVC TextBox
        /// </summary>
        protected MVCViewTextBox _txtViewModelStringValue;
                
        /// <summary>
        /// A table cell which holds the value of another element - _txtPostedViewModelStringValue
        /// </summary>
        protected MVCViewTableCell _frmMainFormFdsViewModelElementsFieldSetTblMainFormTrViewModelStringValueRowTdPostedField;
                
        /// <summary>
        /// Standard MVC TextBox
        /// </summary>
        protected MVCViewTextBox _txtPostedViewModelStringValue;
                
        protected MVCViewTableRow _frmMainFormFdsViewModelElementsFieldSetTblMainFormTrViewModelDateValueRow;
                
        protected MVCViewTableCell _frmMainFormFdsViewModelElementsFieldSetTblMainFormTrViewModelDateValueRowTdLabel;
                
        /// <summary>
        /// A simple label
        /// </summary>
        protected MVCViewLabel _lblViewModelDateValueLabel;
                
        /// <summary>
        /// A table cell which holds the value of another element - _dtbViewModelDateValue
        /// </summary>
        protected MVCViewTableCell _frmMainFormFdsViewModelElementsFieldSetTblMainFormTrViewModelDateValueRowTdField;
                
        /// <summary>
        /// Date input
        /// </summary>
        protected MVCViewDateBox _dtbViewModelDateValue;
                
        /// <summary>
        /// A table cell which holds the value of another element - _dtbPostedViewModelDateValue
        /// </summary>
        protected MVCViewTableCell _frmMainFormFdsViewModelElementsFieldSetTblMainFormTrViewModelDateValueRowTdPostedField;
                
        /// <summary>
        /// Date input
        /// </summary>
        protected MVCViewDateBox _dtbPostedViewModelDateValue;
                
        protected MVCViewTableRow _frmMainFormFdsViewModelElementsFieldSetTblMainFormTrViewModelDateTimeValueRow;
                
        protected MVCViewTableCell _frmMainFormFdsViewModelElementsFieldSetTblMainFormTrViewModelDateTimeValueRowTdLabel;
                
        /// <summary>
        /// A simple label
        /// </summary>
        protected MVCViewLabel _lblViewModelDateTimeValueLabel;
                
        /// <summary>
        /// A table cell which holds the value of another element - _dtmbViewModelDateTimeValue
        /// </summary>
        protected MVCViewTableCell _frmMainFormFdsViewModelElementsFieldSetTblMainFormTrViewModelDateTimeValueRowTdField;
                
        /// <summary>
        /// DateTimeBox
        /// </summary>
        protected MVCViewDateTimeBox _dtmbViewModelDateTimeValue;
                
        /// <summary>
        /// A table cell which holds the value of another element - _dtmbPostedViewModelDateTimeValue
        /// </summary>
        protected MVCViewTableCell _frmMainFormFdsViewModelElementsFieldSetTblMainFormTrViewModelDateTimeValueRowTdPostedField;
                
        /// <summary>
        /// DateTimeBox
        /// </summary>
        protected MVCViewDateTimeBox _dtmbPostedViewModelDateTimeValue;
                
        protected MVCViewTableRow _frmMainFormFdsViewModelElementsFieldSetTblMainFormTrViewModelActionsValueRow;
                
        protected MVCViewTableCell _frmMainFormFdsViewModelElementsFieldSetTblMainFormTrViewModelActionsValueRowTdField;
                
        protected MVCViewFieldSet _frmMainFormFdsViewModelElementsFieldSetTblMainFormTrViewModelActionsValueRowTdFieldFdsViewModelActionsFieldSet;
                
        /// <summary>
        /// Custom MVC Button
        /// </summary>
        protected MVCViewButton _btnViewModelPostActionButton;
                
        /// <summary>
        /// Custom MVC Button
        /// </summary>
        protected MVCViewButton _btnViewModelPostActionBoundArgumentsButton;

		#endregion

		#region Private Properties
		#endregion

		#region Public Members
                
        /// <summary>
        /// The values from the asynchronous post actions start as null, which means nothing has
        /// been received yet. Each one is exposed through a property with a plain getter and
        /// setter.
        /// </summary>
        private int? _ajaxPostActionIntValue = (int?)null;
                
        private decimal? _ajaxPostActionDecimalValue = (decimal?)null;
                
        private string _ajaxPostActionStringValue = null;
                
        private DateTime? _ajaxPostActionDateValue = (DateTime?)null;
                
        private DateTime? _ajaxPostActionDateTimeValue = (DateTime?)null;
                
        /// <summary>
        /// These bound-argument values and the view-model value below have no public property, so
        /// only this class can reach them.
        /// </summary>
        private int? _ajaxPostActionBoundArgumentsPostedIntValue = (int?)null;
                
        private decimal? _ajaxPostActionBoundArgumentsPostedDecimalValue = (decimal?)null;
                
        private string _ajaxPostActionBoundArgumentsPostedStringValue = null;
                
        private DateTime? _ajaxPostActionBoundArgumentsPostedDateValue = (DateTime?)null;
                
        private DateTime? _ajaxPostActionBoundArgumentsPostedDateTimeValue = (DateTime?)null;
                
        /// <summary>
        /// This is null until a view-model asynchronous post stores a value.
        /// </summary>
        private string _viewModelAjaxPostActionViewModelValue = null;
                
        private string _viewModelPostActionBoundArgumentsViewModelValue = null;

		#endregion

		#region Public Properties
                
        /// <summary>
        /// Release name, used for loading the correct view.
        /// </summary>
        public override string ReleaseName
        {
            get
            {
                // The release name is used when locating the view, together with the area,
                // controller and view names.
                return "AlraBex";
            }
        }
                
        /// <summary>
        /// Area name, used for loading the correct view.
        /// </summary>
        public override string AreaName
        {
            get
            {
                // This must match the MVC area the view lives in, or the view will not be found.
                return "ActionsTests";
            }
        }
                
        /// <summary>
        /// Controller name, used for loading the correct view.
        /// </summary>
        public override string ControllerName
        {
            get
            {
                // This must match the controller's route name.
                return "ActionsTests";
            }
        }
                
        /// <summary>
        /// View name, used for loading the correct view.
        /// </summary>
        public override string ViewName
        {
            get
            {
                // This must match the view file name.
                return "ActionsTests";
            }
        }
                
        /// <summary>
        /// Screen Code for currrent controller
        /// </summary>
        public override string ScreenCode
        {
            get
            {
                // The screen code is ReleaseName + "." + AreaName + "." + ViewName. It is the
                // prefix of the element names and sentence codes built below.
                return "AlraBex.ActionsTests.ActionsTests";
            }
        }
                
        /// <summary>
        /// Null means the asynchronous post has not supplied an int. The getter and setter pass the
        /// value through unchanged.
        /// </summary>
        public int? AjaxPostActionIntValue
        {
            get
            {
                return _ajaxPostActionIntValue;
            }
            set
            {
                _ajaxPostActionIntValue = value;
            }
        }
                
        /// <summary>
        /// Null means no decimal has been received. The value is stored exactly as it is set.
        /// </summary>
        public decimal? AjaxPostActionDecimalValue
        {
            get
            {
                return _ajaxPostActionDecimalValue;
            }
            set
            {
                _ajaxPostActionDecimalValue = value;
            }
        }
                
        /// <summary>
        /// A null string means nothing was received. An empty string is stored as it is and kept
        /// apart from null.
        /// </summary>
        public string AjaxPostActionStringValue
        {
            get
            {
                return _ajaxPostActionStringValue;
            }
            set
            {
                _ajaxPostActionStringValue = value;
            }
        }
                
        /// <summary>
        /// Null means no date has been received. The value is kept with its time part and Kind as
        /// set.
        /// </summary>
        public DateTime? AjaxPostActionDateValue
        {
            get
            {
                return _ajaxPostActionDateValue;
            }
            set
            {
                _ajaxPostActionDateValue = value;
            }
        }
                
        /// <summary>
        /// Null means no date-time has been received.
        /// </summary>
        public DateTime? AjaxPostActionDateTimeValue
        {
            get
            {
                return _ajaxPostActionDateTimeValue;
            }
            set
            {
                _ajaxPostActionDateTimeValue = value;
            }
        }
                
        /// <summary>
        /// This holds the value stored by the view-model asynchronous post, or null before one
        /// arrives.
        /// </summary>
        public string ViewModelAjaxPostActionViewModelValue
        {
            get
            {
                return _viewModelAjaxPostActionViewModelValue;
            }
            set
            {
                _viewModelAjaxPostActionViewModelValue = value;
            }
        }

		#endregion

		#region Constructors and Destructors
		#endregion

		#region Public Methods

		#region Screen Methods
        
        private List<string> availableScreenCodes;
                
        /// <summary>
        /// The list is created on first use and the same instance is returned afterwards. It is
        /// never null and stays empty unless a caller adds to it. A caller that changes it changes
        /// what later calls see.
        /// </summary>
        public override List<string> BreadCrumbAvailabledScreenCodes()
        {
			// Lazy creation means no constructor work is needed, and the list is created only once
			// per controller instance.
			if (availableScreenCodes == null)
			{
				availableScreenCodes = new List<string>();
			}
            
            return availableScreenCodes;
        }
        
        public virtual void InitializeMainFormElement()
        {
            // Every Initialize method is guarded by a null check. Repeat calls return without
            // rebuilding anything or adding children a second time. An element that was already
            // assigned is kept as it is, so a subclass can preset a field before this runs and
            // replace that element.
            if (_frmMainForm == null)
            {
				_frmMainForm = new MVCViewForm();
                // Setting Controller lets the element reach this controller; every element built
                // here gets the same assignment.
                _frmMainForm.Controller = this;
                _frmMainForm.Id = "frmMainForm";
                // A new collection is created only on the first build, so children are never added
                // twice.
                _frmMainForm.ChildElements = new MVCViewElementCollection<MVCViewElement>();				
                // Each fieldset is built and then added, so its field is non-null when it goes
                // into the collection. ChildElements must exist before this, because the child
                // methods read _frmMainForm as their parent.
                InitializeMainFormPostElementsFieldSetElement();
                // Fieldsets go into ChildElements in this order: posted values first, then
                // view-model values.
                _frmMainForm.ChildElements.Add(_frmMainFormFdsPostElementsFieldSet);
                // The view-model fieldset is built after the posted-values fieldset, and the form
                // must already exist for its ParentElement.
                InitializeMainFormViewModelElementsFieldSetElement();
                _frmMainForm.ChildElements.Add(_frmMainFormFdsViewModelElementsFieldSet);
                
                // Publishing to ViewData happens only on the first build, inside the guard. The
                // view must read the key "frmMainForm", and it must match the form Id set above.
                ViewData["frmMainForm"] = _frmMainForm;
            }
        }
        
        public virtual void InitializeMainFormPostElementsFieldSetElement()
        {
            if (_frmMainFormFdsPostElementsFieldSet == null)
            {
				// The help text is a fixed literal wrapped as a StringValueWrapper. SentenceCode
				// below names the help text for this fieldset.
				var frmMainForm_fdsPostElementsFieldSetHelpTitle = new StringValueWrapper("Post Elements Area");                    
                // One StringValueWrapper instance backs HelpText, Title and Legend, so all three
                // show the same text, "Post Elements Area". Give each its own wrapper if they
                // should ever differ.
                _frmMainFormFdsPostElementsFieldSet = new MVCViewFieldSet("AlraBex.ActionsTests.ActionsTests.frmMainForm_fdsPostElementsFieldSet");
                _frmMainFormFdsPostElementsFieldSet.Controller = this;
                _frmMainFormFdsPostElementsFieldSet.Id = "frmMainForm_fdsPostElementsFieldSet";
                // ParentElement is read from _frmMainForm at this moment. When this method runs
                // first, _frmMainForm is still null, and the null guard above stops a later call
                // from filling it in. The fieldset is then left with no parent, so build the form
                // first.
                _frmMainFormFdsPostElementsFieldSet.ParentElement = _frmMainForm;
                _frmMainFormFdsPostElementsFieldSet.HelpText = frmMainForm_fdsPostElementsFieldSetHelpTitle;
                _frmMainFormFdsPostElementsFieldSet.Title = frmMainForm_fdsPostElementsFieldSetHelpTitle;                    
                _frmMainFormFdsPostElementsFieldSet.Legend = frmMainForm_fdsPostElementsFieldSetHelpTitle;
                // The SentenceCode is the ScreenCode plus the fieldset Id plus
                // ".ScreenElementHelpText". For this fieldset that gives
                // "AlraBex.ActionsTests.ActionsTests.frmMainForm_fdsPostElementsFieldSet.ScreenElementHelpText".
                // Renaming the screen or the Id changes this key.
                _frmMainFormFdsPostElementsFieldSet.SentenceCode = "AlraBex.ActionsTests.ActionsTests.frmMainForm_fdsPostElementsFieldSet.ScreenElementHelpText";					
                // ChildElements must exist before the table is added to it.
                _frmMainFormFdsPostElementsFieldSet.ChildElements = new MVCViewElementCollection<MVCViewElement>();				
                // The table is built before it is added, so the field is non-null when added.
                InitializeMainFormPostElementsFieldSetMainFormElement();
                _frmMainFormFdsPostElementsFieldSet.ChildElements.Add(_frmMainFormFdsPostElementsFieldSetTblMainForm);
            }
        }
        
        public virtual void InitializeMainFormPostElementsFieldSetMainFormElement()
        {
            if (_frmMainFormFdsPostElementsFieldSetTblMainForm == null)
            {
				_frmMainFormFdsPostElementsFieldSetTblMainForm = new MVCViewTable();
                _frmMainFormFdsPostElementsFieldSetTblMainForm.Controller = this;
                // Ids are built from the ancestor Ids joined by underscores. For example,
                // "frmMainForm" + "_fdsPostElementsFieldSet" + "_tblMainForm" gives this table's
                // Id, and each row and cell extends it the same way.
                _frmMainFormFdsPostElementsFieldSetTblMainForm.Id = "frmMainForm_fdsPostElementsFieldSet_tblMainForm";
                // The parent fieldset's field must already be assigned here. This holds when the
                // call comes from InitializeMainFormPostElementsFieldSetElement, since it runs
                // after the fieldset is constructed.
                _frmMainFormFdsPostElementsFieldSetTblMainForm.ParentElement = _frmMainFormFdsPostElementsFieldSet;
                // Rows are added in a fixed order: int, decimal, string, date, date-time, then the
                // actions row holding the buttons.
                _frmMainFormFdsPostElementsFieldSetTblMainForm.ChildElements = new MVCViewElementCollection<MVCViewElement>();				
                InitializeMainFormPostElementsFieldSetMainFormIntValueRowElement();
                // Each row is built and then added in place, so the order of these calls decides
                // the row order.
                _frmMainFormFdsPostElementsFieldSetTblMainForm.ChildElements.Add(_frmMainFormFdsPostElementsFieldSetTblMainFormTrIntValueRow);
                InitializeMainFormPostElementsFieldSetMainFormDecimalValueRowElement();
                _frmMainFormFdsPostElementsFieldSetTblMainForm.ChildElements.Add(_frmMainFormFdsPostElementsFieldSetTblMainFormTrDecimalValueRow);
                InitializeMainFormPostElementsFieldSetMainFormStringValueRowElement();
                _frmMainFormFdsPostElementsFieldSetTblMainForm.ChildElements.Add(_frmMainFormFdsPostElementsFieldSetTblMainFormTrStringValueRow);
                InitializeMainFormPostElementsFieldSetMainFormDateValueRowElement();
                _frmMainFormFdsPostElementsFieldSetTblMainForm.ChildElements.Add(_frmMainFormFdsPostElementsFieldSetTblMainFormTrDateValueRow);
                InitializeMainFormPostElementsFieldSetMainFormDateTimeValueRowElement();
                _frmMainFormFdsPostElementsFieldSetTblMainForm.ChildElements.Add(_frmMainFormFdsPostElementsFieldSetTblMainFormTrDateTimeValueRow);
                // The actions row comes last, with the buttons after all the value rows.
                InitializeMainFormPostElementsFieldSetMainFormActionsValueRowElement();
                _frmMainFormFdsPostElementsFieldSetTblMainForm.ChildElements.Add(_frmMainFormFdsPostElementsFieldSetTblMainFormTrActionsValueRow);
            }
        }
        
        public virtual void InitializeMainFormPostElementsFieldSetMainFormIntValueRowElement()
        {
            if (_frmMainFormFdsPostElementsFieldSetTblMainFormTrIntValueRow == null)
            {
				// The row is created once, and later calls keep this instance.
				_frmMainFormFdsPostElementsFieldSetTblMainFormTrIntValueRow = new MVCViewTableRow();
                _frmMainFormFdsPostElementsFieldSetTblMainFormTrIntValueRow.Controller = this;
                _frmMainFormFdsPostElementsFieldSetTblMainFormTrIntValueRow.Id = "frmMainForm_fdsPostElementsFieldSet_tblMainForm_trIntValueRow";
                // The row takes its parent from the table field, so the table must be constructed
                // before this runs.
                _frmMainFormFdsPostElementsFieldSetTblMainFormTrIntValueRow.ParentElement = _frmMainFormFdsPostElementsFieldSetTblMainForm;                    
                // A row keeps its cells in Cells, not in ChildElements, so the collection is a
                // MVCViewTableCellCollection.
                _frmMainFormFdsPostElementsFieldSetTblMainFormTrIntValueRow.Cells = new MVCViewTableCellCollection();				
                // There are three cells, added in this order: label, entered value, posted value.
                // The posted cell always comes last.
                InitializeMainFormPostElementsFieldSetMainFormIntValueRowLabelElement();
				_frmMainFormFdsPostElementsFieldSetTblMainFormTrIntValueRow.Cells.Add(_frmMainFormFdsPostElementsFieldSetTblMainFormTrIntValueRowTdLabel);				
                InitializeMainFormPostElementsFieldSetMainFormIntValueRowFieldElement();
				_frmMainFormFdsPostElementsFieldSetTblMainFormTrIntValueRow.Cells.Add(_frmMainFormFdsPostElementsFieldSetTblMainFormTrIntValueRowTdField);				
                InitializeMainFormPostElementsFieldSetMainFormIntValueRowPostedFieldElement();
				// The posted-value cell follows the entered-value cell so the two values sit side
				// by side.
				_frmMainFormFdsPostElementsFieldSetTblMainFormTrIntValueRow.Cells.Add(_frmMainFormFdsPostElementsFieldSetTblMainFormTrIntValueRowTdPostedField);				
            }
        }

		#endregion

		#endregion

		#region Protected and Private Methods
		#endregion
	}
}
