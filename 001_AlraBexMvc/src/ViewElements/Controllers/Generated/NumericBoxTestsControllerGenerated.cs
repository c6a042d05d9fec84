/*
 * Builds the element tree for a test screen of numeric boxes: a main form holding fieldsets, each
 * fieldset holding a table whose rows hold label, field and validation cells. Each initializer
 * shown creates its element only while its field is still null, gives it an empty child
 * collection, calls the initializers of its children, and then adds the fields they filled in.
 * Because of this, the order of the calls decides the order of the children. The finished form is
 * stored in ViewData under "frmMainForm". The identity properties return constant names for the
 * release, area, controller, view and screen.
 */
namespace AlraBex.Mvc.ViewElements.Controllers.Generated
{
    using System.Collections.Generic;
    using System.Web;
    using System.Web.Mvc;
    using System.Web.Routing;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using AlraBex;
    using AlraBex.Mvc.ViewElements.Controllers;
    using AlraBex.Mvc.ViewElements.Models;
    

    public abstract partial class NumericBoxTestsControllerGenerated : AlraBexControllerBase<NumericBoxTestsModel>
    {
        /// <summary>
        /// The area, controller and view names are only read through the overridden properties
        /// below.
        /// </summary>
        private const string AREA_NAME = "ViewElements";
        private const string CONTROLLER_NAME = "NumericBoxTests";
        private const string VIEW_NAME = "NumericBoxTests";

        private NumericBoxTestsPerspectiveEnum? _currentPerspective;

        /// <summary>
        /// This is the root of the element tree. It stays null until InitializeMainFormElement
        /// runs, and that null check is what keeps a second call from rebuilding the tree.
        /// </summary>
        protected MVCViewForm _frmMainForm;
        /// <summary>
        /// Every element field below starts as null and is set by its own initializer. An
        /// initializer that finds its field already set skips both construction and the adding of
        /// children, so a field set beforehand keeps its value and its children are not built by
        /// that initializer.
        /// </summary>
        protected MVCViewFieldSet _frmMainFormFdsIntNumbersArea;
        protected MVCViewTable _frmMainFormFdsIntNumbersAreaTblIntNumbers;
        /// <summary>
        /// Each table row is followed by three cell fields and one label and one numeric box field.
        /// In the shown int-numbers table, the row initializer is what must fill the row field
        /// before the table adds it.
        /// </summary>
        protected MVCViewTableRow _frmMainFormFdsIntNumbersAreaTblIntNumbersTrIntNumber;
        protected MVCViewTableCell _frmMainFormFdsIntNumbersAreaTblIntNumbersTrIntNumberTdLabel;
        protected MVCViewLabel _lblIntegerNumericBoxLabel;
        protected MVCViewTableCell _frmMainFormFdsIntNumbersAreaTblIntNumbersTrIntNumberTdField;
        protected MvcViewNumericBox _nbxIntegerNumericBox;
        protected MVCViewTableCell _frmMainFormFdsIntNumbersAreaTblIntNumbersTrIntNumberTdValidation;
        protected MVCViewTableRow _frmMainFormFdsIntNumbersAreaTblIntNumbersTrPostedIntNumber;
        protected MVCViewTableCell _frmMainFormFdsIntNumbersAreaTblIntNumbersTrPostedIntNumberTdLabel;
        protected MVCViewLabel _lblIntegerNumericBoxPostedValueLabel;
        protected MVCViewTableCell _frmMainFormFdsIntNumbersAreaTblIntNumbersTrPostedIntNumberTdField;
        protected MvcViewNumericBox _nbxIntegerNumericBoxPostedValue;
        protected MVCViewTableCell _frmMainFormFdsIntNumbersAreaTblIntNumbersTrPostedIntNumberTdValidation;
        protected MVCViewTableRow _frmMainFormFdsIntNumbersAreaTblIntNumbersTrNonNegativeIntNumber;
        protected MVCViewTableCell _frmMainFormFdsIntNumbersAreaTblIntNumbersTrNonNegativeIntNumberTdLabel;
        protected MVCViewLabel _lblNonNegativeIntegerNumericBoxLabel;
        protected MVCViewTableCell _frmMainFormFdsIntNumbersAreaTblIntNumbersTrNonNegativeIntNumberTdField;
        protected MvcViewNumericBox _nbxNonNegativeIntegerNumericBox;
        protected MVCViewTableCell _frmMainFormFdsIntNumbersAreaTblIntNumbersTrNonNegativeIntNumberTdValidation;
        protected MVCViewTableRow _frmMainFormFdsIntNumbersAreaTblIntNumbersTrPostedNonNegativeIntNumber;
        protected MVCViewTableCell _frmMainFormFdsIntNumbersAreaTblIntNumbersTrPostedNonNegativeIntNumberTdLabel;
        protected MVCViewLabel _lblNonNegativeIntegerNumericBoxPostedValueLabel;
        protected MVCViewTableCell _frmMainFormFdsIntNumbersAreaTblIntNumbersTrPostedNonNegativeIntNumberTdField;
        protected MvcViewNumericBox _nbxNonNegativeIntegerNumericBoxPostedValue;
        protected MVCViewTableCell _frmMainFormFdsIntNumbersAreaTblIntNumbersTrPostedNonNegativeIntNumberTdValidation;
        protected MVCViewFieldSet _frmMainFormFdsFloatNumbersArea;
        protected MVCViewTable _frmMainFormFdsFloatNumbersAreaTblFloatNumbers;
        protected MVCViewTableRow _frmMainFormFdsFloatNumbersAreaTblFloatNumbersTrFloatNumber;
        protected MVCViewTableCell _frmMainFormFdsFloatNumbersAreaTblFloatNumbersTrFloatNumberTdLabel;
        protected MVCViewLabel _lblFloatNumericBoxLabel;
        protected MVCViewTableCell _frmMainFormFdsFloatNumbersAreaTblFloatNumbersTrFloatNumberTdField;
        protected MvcViewNumericBox _nbxFloatNumericBox;
        protected MVCViewTableCell _frmMainFormFdsFloatNumbersAreaTblFloatNumbersTrFloatNumberTdValidation;
        protected MVCViewTableRow _frmMainFormFdsFloatNumbersAreaTblFloatNumbersTrPostedFloatNumber;
        protected MVCViewTableCell _frmMainFormFdsFloatNumbersAreaTblFloatNumbersTrPostedFloatNumberTdLabel;
        protected MVCViewLabel _lblFloatNumericBoxPostedValueLabel;
        protected MVCViewTableCell _frmMainFormFdsFloatNumbersAreaTblFloatNumbersTrPostedFloatNumberTdField;
        protected MvcViewNumericBox _nbxFloatNumericBoxPostedValue;
        protected MVCViewTableCell _frmMainFormFdsFloatNumbersAreaTblFloatNumbersTrPostedFloatNumberTdValidation;
        protected MVCViewTableRow _frmMainFormFdsFloatNumbersAreaTblFloatNumbersTrNonNegativeFloatNumber;
        protected MVCViewTableCell _frmMainFormFdsFloatNumbersAreaTblFloatNumbersTrNonNegativeFloatNumberTdLabel;
        protected MVCViewLabel _lblNonNegativeFloatNumericBoxLabel;
        protected MVCViewTableCell _frmMainFormFdsFloatNumbersAreaTblFloatNumbersTrNonNegativeFloatNumberTdField;
        protected MvcViewNumericBox _nbxNonNegativeFloatNumericBox;
        protected MVCViewTableCell _frmMainFormFdsFloatNumbersAreaTblFloatNumbersTrNonNegativeFloatNumberTdValidation;
        protected MVCViewTableRow _frmMainFormFdsFloatNumbersAreaTblFloatNumbersTrPostedNonNegativeFloatNumber;
        protected MVCViewTableCell _frmMainFormFdsFloatNumbersAreaTblFloatNumbersTrPostedNonNegativeFloatNumberTdLabel;
        protected MVCViewLabel _lblNonNegativeFloatNumericBoxPostedValueLabel;
        protected MVCViewTableCell _frmMainFormFdsFloatNumbersAreaTblFloatNumbersTrPostedNonNegativeFloatNumberTdField;
        protected MvcViewNumericBox _nbxNonNegativeFloatNumericBoxPostedValue;
        protected MVCViewTableCell _frmMainFormFdsFloatNumbersAreaTblFloatNumbersTrPostedNonNegativeFloatNumberTdValidation;
        protected MVCViewFieldSet _frmMainFormFdsMinMaxNumbersArea;
        protected MVCViewTable _frmMainFormFdsMinMaxNumbersAreaTblMinMaxNumbers;
        protected MVCViewTableRow _frmMainFormFdsMinMaxNumbersAreaTblMinMaxNumbersTrMinDecimalRow;
        protected MVCViewTableCell _frmMainFormFdsMinMaxNumbersAreaTblMinMaxNumbersTrMinDecimalRowTdLabel;
        protected MVCViewLabel _lblMinValueDecimalLabel;
        protected MVCViewTableCell _frmMainFormFdsMinMaxNumbersAreaTblMinMaxNumbersTrMinDecimalRowTdField;
        protected MvcViewNumericBox _nbxMinValueDecimalBox;
        protected MVCViewTableCell _frmMainFormFdsMinMaxNumbersAreaTblMinMaxNumbersTrMinDecimalRowTdValidation;
        protected MVCViewTableRow _frmMainFormFdsMinMaxNumbersAreaTblMinMaxNumbersTrMaxDecimalRow;
        protected MVCViewTableCell _frmMainFormFdsMinMaxNumbersAreaTblMinMaxNumbersTrMaxDecimalRowTdLabel;
        protected MVCViewLabel _lblMaxValueDecimalLabel;
        protected MVCViewTableCell _frmMainFormFdsMinMaxNumbersAreaTblMinMaxNumbersTrMaxDecimalRowTdField;
        protected MvcViewNumericBox _nbxMaxValueDecimalBox;
        protected MVCViewTableCell _frmMainFormFdsMinMaxNumbersAreaTblMinMaxNumbersTrMaxDecimalRowTdValidation;
        protected MVCViewTableRow _frmMainFormFdsMinMaxNumbersAreaTblMinMaxNumbersTrMinMaxDecimalRow;
        protected MVCViewTableCell _frmMainFormFdsMinMaxNumbersAreaTblMinMaxNumbersTrMinMaxDecimalRowTdLabel;
        protected MVCViewLabel _lblMinMaxValueDecimalLabel;
        protected MVCViewTableCell _frmMainFormFdsMinMaxNumbersAreaTblMinMaxNumbersTrMinMaxDecimalRowTdField;
        protected MvcViewNumericBox _nbxMinMaxValueDecimalBox;
        protected MVCViewTableCell _frmMainFormFdsMinMaxNumbersAreaTblMinMaxNumbersTrMinMaxDecimalRowTdValidation;
        protected MVCViewFieldSet _frmMainFormFdsEnabledReadonlyArea;
        protected MVCViewTable _frmMainFormFdsEnabledReadonlyAreaTblEnabledReadonlyBoxes;
        protected MVCViewTableRow _frmMainFormFdsEnabledReadonlyAreaTblEnabledReadonlyBoxesTrEnabledRow;
        protected MVCViewTableCell _frmMainFormFdsEnabledReadonlyAreaTblEnabledReadonlyBoxesTrEnabledRowTdLabel;
        protected MVCViewLabel _lblEnabledBoxLabel;
        protected MVCViewTableCell _frmMainFormFdsEnabledReadonlyAreaTblEnabledReadonlyBoxesTrEnabledRowTdField;
        protected MvcViewNumericBox _nbxEnabledBox;
        protected MVCViewTableCell _frmMainFormFdsEnabledReadonlyAreaTblEnabledReadonlyBoxesTrEnabledRowTdValidation;
        protected MVCViewTableRow _frmMainFormFdsEnabledReadonlyAreaTblEnabledReadonlyBoxesTrDisabledRow;
        protected MVCViewTableCell _frmMainFormFdsEnabledReadonlyAreaTblEnabledReadonlyBoxesTrDisabledRowTdLabel;
        protected MVCViewLabel _lblDisabledBoxLabel;
        protected MVCViewTableCell _frmMainFormFdsEnabledReadonlyAreaTblEnabledReadonlyBoxesTrDisabledRowTdField;
        protected MvcViewNumericBox _nbxDisabledBox;
        protected MVCViewTableCell _frmMainFormFdsEnabledReadonlyAreaTblEnabledReadonlyBoxesTrDisabledRowTdValidation;
        protected MVCViewTableRow _frmMainFormFdsEnabledReadonlyAreaTblEnabledReadonlyBoxesTrEnabledReadonlyRow;
        protected MVCViewTableCell _frmMainFormFdsEnabledReadonlyAreaTblEnabledReadonlyBoxesTrEnabledReadonlyRowTdLabel;
        protected MVCViewLabel _lblEnabledReadonlyBoxLabel;
        protected MVCViewTableCell _frmMainFormFdsEnabledReadonlyAreaTblEnabledReadonlyBoxesTrEnabledReadonlyRowTdField;
        protected MvcViewNumericBox _nbxEnabledReadonlyBox;
        protected MVCViewTableCell _frmMainFormFdsEnabledReadonlyAreaTblEnabledReadonlyBoxesTrEnabledReadonlyRowTdValidation;
        protected MVCViewTableRow _frmMainFormFdsEnabledReadonlyAreaTblEnabledReadonlyBoxesTrDisabledReadonlyRow;
        protected MVCViewTableCell _frmMainFormFdsEnabledReadonlyAreaTblEnabledReadonlyBoxesTrDisabledReadonlyRowTdLabel;
        protected MVCViewLabel _lblDisabledReadonlyBoxLabel;
        protected MVCViewTableCell _frmMainFormFdsEnabledReadonlyAreaTblEnabledReadonlyBoxesTrDisabledReadonlyRowTdField;
        protected MvcViewNumericBox _nbxDisabledReadonlyBox;
        protected MVCViewTableCell _frmMainFormFdsEnabledReadonlyAreaTblEnabledReadonlyBoxesTrDisabledReadonlyRowTdValidation;
        /// <summary>
        /// This div and its button are the last child of the main form, because
        /// InitializeMainFormButtonsRowElement is the final initializer called.
        /// </summary>
        protected MVCViewDiv _frmMainFormDivButtonsRow;
        protected MVCViewButton _btnSaveForm;
        private string _indexCultureCode;

        #region Properties

        /// <summary>
        /// Returns a fixed literal rather than one of the constants above. ScreenCode begins with
        /// the same text.
        /// </summary>
        public override string ReleaseName
        {
            get
            {
                return "AlraBex";
            }
        }

        /// <summary>
        /// Returns AREA_NAME, so changing the constant changes this value as well.
        /// </summary>
        public override string AreaName
        {
            get
            {
                return AREA_NAME;
            }
        }

        /// <summary>
        /// Returns CONTROLLER_NAME.
        /// </summary>
        public override string ControllerName
        {
            get
            {
                return CONTROLLER_NAME;
            }
        }

        /// <summary>
        /// Returns VIEW_NAME.
        /// </summary>
        public override string ViewName
        {
            get
            {
                return VIEW_NAME;
            }
        }

        /// <summary>
        /// This string is the prefix of the element codes written out in the initializers. The
        /// int-numbers fieldset code is this value plus ".frmMainForm_fdsIntNumbersArea", and
        /// changing it here does not update those literals.
        /// </summary>
        public override string ScreenCode
        {
            get
            {
                return "AlraBex.ViewElements.NumericBoxTests";
            }
        }

        #endregion
        #region BreadCrumb

        /// <summary>
        /// Stays null until the first call to BreadCrumbAvailabledScreenCodes, which then creates
        /// it.
        /// </summary>
        private List<string> availableScreenCodes;

        

        /// <summary>
        /// Returns the same list instance on every call for this controller object. The list starts
        /// empty, so anything a caller adds to it is seen by all later callers on the same
        /// instance.
        /// </summary>
        public override List<string> BreadCrumbAvailabledScreenCodes()
        {
            // The list is created only on the first call. Later calls return the existing list,
            // including anything added to it.
            if (availableScreenCodes == null)
            {
                availableScreenCodes = new List<string>();
                
            }
            return availableScreenCodes;
        }
        #endregion

        
        #region MainFormFunctions

        /// <summary>
        /// Builds the whole form once per controller instance. Calling it again after the form
        /// exists does nothing, including not writing ViewData a second time.
        /// </summary>
        public virtual void InitializeMainFormElement()
        {
            if (_frmMainForm == null)
            {
                // The form is built with a null argument and no ParentElement, so it is the root.
                // Id "frmMainForm" matches the ViewData key used below.
                _frmMainForm = new MVCViewForm(null)
                {
                    // This is the MAIN FORM of the current View.
                    // Add any view elements needed in this view into this main form.
                    Controller = this,
                    Id = "frmMainForm"
                };

                // The child collection must exist before the Add calls that follow, since they add
                // to it directly.
                _frmMainForm.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<MVCViewElement>();

                // Each initializer runs before its Add so that the field it fills is set when it
                // is added. The five calls fix the render order: int numbers, float numbers,
                // min/max numbers, enabled/readonly, and then the buttons row.
                InitializeMainFormIntNumbersAreaElement();
                _frmMainForm.ChildElements.Add(_frmMainFormFdsIntNumbersArea);
                InitializeMainFormFloatNumbersAreaElement();
                _frmMainForm.ChildElements.Add(_frmMainFormFdsFloatNumbersArea);
                InitializeMainFormMinMaxNumbersAreaElement();
                _frmMainForm.ChildElements.Add(_frmMainFormFdsMinMaxNumbersArea);
                InitializeMainFormEnabledReadonlyAreaElement();
                _frmMainForm.ChildElements.Add(_frmMainFormFdsEnabledReadonlyArea);
                InitializeMainFormButtonsRowElement();
                _frmMainForm.ChildElements.Add(_frmMainFormDivButtonsRow);

                // ViewData is written only inside the null check, so the form is placed there only
                // on the call that builds it.
                this.ViewData["frmMainForm"] = _frmMainForm;
            }
        }

        /// <summary>
        /// Builds the fieldset for integer inputs and its single table child. It is meant to be
        /// called from InitializeMainFormElement, because it reads _frmMainForm as its parent. If
        /// it runs first, ParentElement is null.
        /// </summary>
        public virtual void InitializeMainFormIntNumbersAreaElement()
        {
            if (_frmMainFormFdsIntNumbersArea == null)
            {
                // One wrapper object is assigned to HelpText, Title and Legend, so all three refer
                // to the same instance.
                var title = new StringValueWrapper("Int Numbers Area");
                // The element code is ScreenCode plus "." plus the element Id:
                // "AlraBex.ViewElements.NumericBoxTests" + ".frmMainForm_fdsIntNumbersArea".
                // SentenceCode adds ".ScreenElementHelpText" to that code. Renaming the screen or
                // the Id means changing these strings as well.
                _frmMainFormFdsIntNumbersArea = new MVCViewFieldSet("AlraBex.ViewElements.NumericBoxTests.frmMainForm_fdsIntNumbersArea")
                {
                    Controller = this,
                    Id = "frmMainForm_fdsIntNumbersArea",
                    ParentElement = _frmMainForm,
                    HelpText = title,
                    Title = title,
                    Legend = title,
                    SentenceCode = @"AlraBex.ViewElements.NumericBoxTests.frmMainForm_fdsIntNumbersArea.ScreenElementHelpText"
                };

                // The collection is created only when the fieldset is created. A fieldset that
                // already exists keeps its current children.
                _frmMainFormFdsIntNumbersArea.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<MVCViewElement>();

                // The table field is set by the call just before this Add. If that field were
                // already non-null with no call having set it, the existing table would be added
                // as it is.
                InitializeMainFormIntNumbersAreaIntNumbersElement();
                _frmMainFormFdsIntNumbersArea.ChildElements.Add(_frmMainFormFdsIntNumbersAreaTblIntNumbers);
            }
        }

        /// <summary>
        /// Builds the table inside the int-numbers fieldset and adds four rows in order: integer,
        /// posted integer, non-negative integer, posted non-negative integer.
        /// </summary>
        public virtual void InitializeMainFormIntNumbersAreaIntNumbersElement()
        {
            if (_frmMainFormFdsIntNumbersAreaTblIntNumbers == null)
            {
                // Unlike the fieldset, the table is built with a null argument and has no title or
                // SentenceCode.
                _frmMainFormFdsIntNumbersAreaTblIntNumbers = new MVCViewTable(null)
                {
                    // The data of this fieldset
                    Controller = this,
                    Id = "frmMainForm_fdsIntNumbersArea_tblIntNumbers",
                    ParentElement = _frmMainFormFdsIntNumbersArea
                };

                // The child collection is replaced only here, inside the null check, so rows are
                // added just once.
                _frmMainFormFdsIntNumbersAreaTblIntNumbers.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<MVCViewElement>();

                // The row initializers fill the row fields that the following Add calls read. Each
                // entry row comes before its posted-value row, which sets the order of the table
                // rows.
                InitializeMainFormIntNumbersAreaIntNumbersIntNumberElement();
                _frmMainFormFdsIntNumbersAreaTblIntNumbers.ChildElements.Add(_frmMainFormFdsIntNumbersAreaTblIntNumbersTrIntNumber);
                InitializeMainFormIntNumbersAreaIntNumbersPostedIntNumberElement();
                _frmMainFormFdsIntNumbersAreaTblIntNumbers.ChildElements.Add(_frmMainFormFdsIntNumbersAreaTblIntNumbersTrPostedIntNumber);
                // The non-negative pair follows the same pattern as the plain integer pair, an
                // input row and then its posted-value row.
                InitializeMainFormIntNumbersAreaIntNumbersNonNegativeIntNumberElement();
                _frmMainFormFdsIntNumbersAreaTblIntNumbers.ChildElements.Add(_frmMainFormFdsIntNumbersAreaTblIntNumbersTrNonNegativeIntNumber);
                InitializeMainFormIntNumbersAreaIntNumbersPostedNonNegativeIntNumberElement();
                _frmMainFormFdsIntNumbersAreaTblIntNumbers.ChildElements.Add(_frmMainFormFdsIntNumbersAreaTblIntNumbersTrPostedNonNegativeIntNumber);
            }
        }
        #endregion
    
    }
}
