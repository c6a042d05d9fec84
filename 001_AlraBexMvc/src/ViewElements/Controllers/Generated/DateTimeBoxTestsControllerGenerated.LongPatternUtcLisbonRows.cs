namespace AlraBex.Mvc.ViewElements.Controllers.Generated
{
    using System.Linq;
    using System.Web.Mvc;
    using Fenlalio.CommonLibrary;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.MvcLib;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.Services;
    using AlraBex.Mvc.ViewElements.Models;
    /// <summary>
    /// This is a controller generated from the designer, it's not meant to be changed.
    /// Please create another and inherit from this one.
    /// </summary>
    public abstract partial class DateTimeBoxTestsControllerGenerated : AlraBexControllerBase<AlraBex.Mvc.ViewElements.Models.DateTimeBoxTestsModel>
    {
        /// <summary>
        /// Initializes the LongPattern Element under 'readonlyArea'
        /// </summary>
        public virtual void InitializeReadonlyAreaLongPatternLongPatternElement()
        {
            // The null guard makes this method idempotent. A second call leaves the existing table
            // untouched, so children are never added twice. Because the child initializers carry
            // their own guards, calling one of them earlier is harmless.
            if ((this._fdsReadonlyAreaFdsLongPatternTblLongPattern == null))
            {
                // Element Ids join the parent chain with underscores, for example
                // "fdsReadonlyArea_fdsLongPattern_tblLongPattern". Child Ids extend this prefix,
                // so renaming a parent means renaming its descendants too.
                this._fdsReadonlyAreaFdsLongPatternTblLongPattern = new MVCViewTable() {Controller = this, Id = "fdsReadonlyArea_fdsLongPattern_tblLongPattern", ParentElement = this._fdsReadonlyAreaFdsLongPattern, ChildElements = new MVCViewElementCollection<MVCViewElement>()};
                // Initializes the 'LongPattern' page element, this will initialize all children as well.
                this.InitializeReadonlyAreaLongPatternLongPatternUtcRowElement();
                // Each child initializer must run before its Add, because the child field stays
                // null until that initializer assigns it. The order of these Add calls is the
                // order of the rows in the table: UTC, Lisbon, Caracas, Zagreb, Beijing.
                this._fdsReadonlyAreaFdsLongPatternTblLongPattern.ChildElements.Add(this._fdsReadonlyAreaFdsLongPatternTblLongPatternTrUtcRow);
                // Initializes the 'LongPattern' page element, this will initialize all children as well.
                this.InitializeReadonlyAreaLongPatternLongPatternLisbonRowElement();
                this._fdsReadonlyAreaFdsLongPatternTblLongPattern.ChildElements.Add(this._fdsReadonlyAreaFdsLongPatternTblLongPatternTrLisbonRow);
                // Initializes the 'LongPattern' page element, this will initialize all children as well.
                this.InitializeReadonlyAreaLongPatternLongPatternCaracasRowElement();
                this._fdsReadonlyAreaFdsLongPatternTblLongPattern.ChildElements.Add(this._fdsReadonlyAreaFdsLongPatternTblLongPatternTrCaracasRow);
                // Initializes the 'LongPattern' page element, this will initialize all children as well.
                this.InitializeReadonlyAreaLongPatternLongPatternZagrebRowElement();
                this._fdsReadonlyAreaFdsLongPatternTblLongPattern.ChildElements.Add(this._fdsReadonlyAreaFdsLongPatternTblLongPatternTrZagrebRow);
                // Initializes the 'LongPattern' page element, this will initialize all children as well.
                this.InitializeReadonlyAreaLongPatternLongPatternBeijingRowElement();
                this._fdsReadonlyAreaFdsLongPatternTblLongPattern.ChildElements.Add(this._fdsReadonlyAreaFdsLongPatternTblLongPatternTrBeijingRow);
            }
        }

        /// <summary>
        /// Initializes the UtcRow Element under 'LongPattern'
        /// </summary>
        public virtual void InitializeReadonlyAreaLongPatternLongPatternUtcRowElement()
        {
            if ((this._fdsReadonlyAreaFdsLongPatternTblLongPatternTrUtcRow == null))
            {
                this._fdsReadonlyAreaFdsLongPatternTblLongPatternTrUtcRow = new MVCViewTableRow() {Controller = this, Id = "fdsReadonlyArea_fdsLongPattern_tblLongPattern_trUtcRow", ParentElement = this._fdsReadonlyAreaFdsLongPatternTblLongPattern, Cells = new MVCViewTableCellCollection()};
                // Initializes the 'UtcRow' page element, this will initialize all children as well.
                this.InitializeReadonlyAreaLongPatternLongPatternUtcRowLabelElement();
                // The cells are added in the order label, field, validation, and that sets their
                // column order within the row. The same sequence is repeated for every time zone
                // row.
                this._fdsReadonlyAreaFdsLongPatternTblLongPatternTrUtcRow.Cells.Add(this._fdsReadonlyAreaFdsLongPatternTblLongPatternTrUtcRowTdLabel);
                // Initializes the 'UtcRow' page element, this will initialize all children as well.
                this.InitializeReadonlyAreaLongPatternLongPatternUtcRowFieldElement();
                this._fdsReadonlyAreaFdsLongPatternTblLongPatternTrUtcRow.Cells.Add(this._fdsReadonlyAreaFdsLongPatternTblLongPatternTrUtcRowTdField);
                // Initializes the 'UtcRow' page element, this will initialize all children as well.
                this.InitializeReadonlyAreaLongPatternLongPatternUtcRowValidationElement();
                this._fdsReadonlyAreaFdsLongPatternTblLongPatternTrUtcRow.Cells.Add(this._fdsReadonlyAreaFdsLongPatternTblLongPatternTrUtcRowTdValidation);
            }
        }

        /// <summary>
        /// Initializes the Label Element under 'UtcRow'
        /// </summary>
        public virtual void InitializeReadonlyAreaLongPatternLongPatternUtcRowLabelElement()
        {
            if ((this._fdsReadonlyAreaFdsLongPatternTblLongPatternTrUtcRowTdLabel == null))
            {
                this._fdsReadonlyAreaFdsLongPatternTblLongPatternTrUtcRowTdLabel = new MVCViewTableCell() {Controller = this, Id = "fdsReadonlyArea_fdsLongPattern_tblLongPattern_trUtcRow_tdLabel", CssClass = "Label", ParentElement = this._fdsReadonlyAreaFdsLongPatternTblLongPatternTrUtcRow, ChildElements = new MVCViewElementCollection<MVCViewElement>()};
                // Initializes the 'Label' page element, this will initialize all children as well.
                this.InitializeReadonlyAreaLongPatternLongPatternUtcRowLabelUtcLabelElement();
                this._fdsReadonlyAreaFdsLongPatternTblLongPatternTrUtcRowTdLabel.ChildElements.Add(this._fdsReadonlyAreaFdsLongPatternTblLongPatternTrUtcRowTdLabelLblUtcLabel);
            }
        }

        /// <summary>
        /// Initializes the UtcLabel Element under 'Label'
        /// </summary>
        public virtual void InitializeReadonlyAreaLongPatternLongPatternUtcRowLabelUtcLabelElement()
        {
            if ((this._fdsReadonlyAreaFdsLongPatternTblLongPatternTrUtcRowTdLabelLblUtcLabel == null))
            {
                // HelpText, Title and later Text are all resolved from the same placeholder key,
                // "UTCLabel". Changing the key affects all three texts together.
                this._fdsReadonlyAreaFdsLongPatternTblLongPatternTrUtcRowTdLabelLblUtcLabel = new MVCViewLabel() {Controller = this, Id = "fdsReadonlyArea_fdsLongPattern_tblLongPattern_trUtcRow_tdLabel_lblUtcLabel", ParentElement = this._fdsReadonlyAreaFdsLongPatternTblLongPatternTrUtcRowTdLabel, HelpText = this.InitializePerspectivePlaceholderHelpText("UTCLabel"), Title = this.InitializePerspectivePlaceholderToolTip("UTCLabel")};
                // Text is assigned after construction because this call takes the label instance
                // itself as an argument.
                this._fdsReadonlyAreaFdsLongPatternTblLongPatternTrUtcRowTdLabelLblUtcLabel.Text = this.InitializePerspectivePlaceholderValue("UTCLabel", this._fdsReadonlyAreaFdsLongPatternTblLongPatternTrUtcRowTdLabelLblUtcLabel);
                this.InitializePerspectivePlaceholderValue("UTCLabel", this._fdsReadonlyAreaFdsLongPatternTblLongPatternTrUtcRowTdLabelLblUtcLabel);
            }
        }

        /// <summary>
        /// Initializes the Field Element under 'UtcRow'
        /// </summary>
        public virtual void InitializeReadonlyAreaLongPatternLongPatternUtcRowFieldElement()
        {
            if ((this._fdsReadonlyAreaFdsLongPatternTblLongPatternTrUtcRowTdField == null))
            {
                // The CssClass value "Field", along with "Label" and "Validation" on the sibling
                // cells, is what tells the three columns of a row apart for styling.
                this._fdsReadonlyAreaFdsLongPatternTblLongPatternTrUtcRowTdField = new MVCViewTableCell() {Controller = this, Id = "fdsReadonlyArea_fdsLongPattern_tblLongPattern_trUtcRow_tdField", CssClass = "Field", ParentElement = this._fdsReadonlyAreaFdsLongPatternTblLongPatternTrUtcRow, ChildElements = new MVCViewElementCollection<MVCViewElement>()};
                // Initializes the 'Field' page element, this will initialize all children as well.
                this.InitializeUtcLongPatternBoxElement();
                // The box keeps its own short Id, "dtmbUtcLongPatternBox", instead of the
                // path-style Id its parent cell uses.
                this._fdsReadonlyAreaFdsLongPatternTblLongPatternTrUtcRowTdField.ChildElements.Add(this._dtmbUtcLongPatternBox);
            }
        }

        /// <summary>
        /// Builds the read-only UTC date-and-time box. It is bound to the model's UtcDateTime and
        /// shown in long date format, and the same null guard makes repeated calls return without
        /// rebuilding it.
        /// </summary>
        public virtual void InitializeUtcLongPatternBoxElement()
        {
            if ((this._dtmbUtcLongPatternBox == null))
            {
                // One wrapper instance is shared by HelpText and Title, so both point to the same
                // empty value.
                StringValueWrapper emptyString = new StringValueWrapper("");
                // ValueNode is a lambda, so it reads base.Model.UtcDateTime each time it is
                // invoked, while Value holds the instance present at this moment. IsEnabled false
                // makes the box read-only. TimeZoneCode "UTC" and the Long pattern set how this
                // row renders the shared timestamp.
                this._dtmbUtcLongPatternBox = new MVCViewDateTimeBox("AlraBex.ViewElements.DateTimeBoxTests.dtmbUtcLongPatternBox") {Controller = this, Id = "dtmbUtcLongPatternBox", Name = "dtmbUtcLongPatternBox", ValueNode = () => base.Model.UtcDateTime, IsEnabled = false, HelpText = emptyString, Title = emptyString, Value = base.Model.UtcDateTime, TimeZoneCode = new StringValueWrapper("UTC"), Pattern = MVCViewDateBox.DatePattern.Long};
                // This runs after the box is constructed because ValidateWorkingHours takes the
                // box instance along with the model path "Model_UtcDateTime". The result is
                // wrapped once at initialization and is not recomputed later.
                this._dtmbUtcLongPatternBox.ValidateWorkingHours = new BooleanValueWrapper(this.ValidateWorkingHours(this._dtmbUtcLongPatternBox, "Model_UtcDateTime"));
                // The node identifier is attached only when the model value exists and is enabled.
                // A null UtcDateTime skips this block, so the box is still built and registered,
                // but the value gets no NodeId. The "_txt" suffix is added to the box Name, so the
                // identifier names a separate element from the box itself.
                if (((base.Model.UtcDateTime != null) 
                            && base.Model.UtcDateTime.IsEnabled))
                {
                    MVCViewElementNodeIdentifier identifier = new MVCViewElementNodeIdentifier(base.Model.UtcDateTime);
                    identifier.Name = "dtmbUtcLongPatternBox_txt";
                    base.Model.UtcDateTime.NodeId = identifier;
                }
                // The box is stored in ViewData under its own Id, "dtmbUtcLongPatternBox", so the
                // view can look it up by that key. Changing Id without changing the view's lookup
                // breaks that lookup, and a second box with the same Id would overwrite this
                // entry.
                base.ViewData[this._dtmbUtcLongPatternBox.Id] = this._dtmbUtcLongPatternBox;
            }
        }

        /// <summary>
        /// Initializes the Validation Element under 'UtcRow'
        /// </summary>
        public virtual void InitializeReadonlyAreaLongPatternLongPatternUtcRowValidationElement()
        {
            if ((this._fdsReadonlyAreaFdsLongPatternTblLongPatternTrUtcRowTdValidation == null))
            {
                // This cell is built with no ChildElements collection, unlike the label and field
                // cells, so it has no list to add children to.
                this._fdsReadonlyAreaFdsLongPatternTblLongPatternTrUtcRowTdValidation = new MVCViewTableCell() {Controller = this, Id = "fdsReadonlyArea_fdsLongPattern_tblLongPattern_trUtcRow_tdValidation", CssClass = "Validation", ParentElement = this._fdsReadonlyAreaFdsLongPatternTblLongPatternTrUtcRow};
            }
        }

        /// <summary>
        /// Initializes the LisbonRow Element under 'LongPattern'
        /// </summary>
        public virtual void InitializeReadonlyAreaLongPatternLongPatternLisbonRowElement()
        {
            if ((this._fdsReadonlyAreaFdsLongPatternTblLongPatternTrLisbonRow == null))
            {
                // The Lisbon row repeats the UTC row's structure, with Ids differing only in the
                // "trLisbonRow" segment.
                this._fdsReadonlyAreaFdsLongPatternTblLongPatternTrLisbonRow = new MVCViewTableRow() {Controller = this, Id = "fdsReadonlyArea_fdsLongPattern_tblLongPattern_trLisbonRow", ParentElement = this._fdsReadonlyAreaFdsLongPatternTblLongPattern, Cells = new MVCViewTableCellCollection()};
                // Initializes the 'LisbonRow' page element, this will initialize all children as well.
                this.InitializeReadonlyAreaLongPatternLongPatternLisbonRowLabelElement();
                this._fdsReadonlyAreaFdsLongPatternTblLongPatternTrLisbonRow.Cells.Add(this._fdsReadonlyAreaFdsLongPatternTblLongPatternTrLisbonRowTdLabel);
                // Initializes the 'LisbonRow' page element, this will initialize all children as well.
                this.InitializeReadonlyAreaLongPatternLongPatternLisbonRowFieldElement();
                this._fdsReadonlyAreaFdsLongPatternTblLongPatternTrLisbonRow.Cells.Add(this._fdsReadonlyAreaFdsLongPatternTblLongPatternTrLisbonRowTdField);
                // Initializes the 'LisbonRow' page element, this will initialize all children as well.
                this.InitializeReadonlyAreaLongPatternLongPatternLisbonRowValidationElement();
                this._fdsReadonlyAreaFdsLongPatternTblLongPatternTrLisbonRow.Cells.Add(this._fdsReadonlyAreaFdsLongPatternTblLongPatternTrLisbonRowTdValidation);
            }
        }

        /// <summary>
        /// Initializes the Label Element under 'LisbonRow'
        /// </summary>
        public virtual void InitializeReadonlyAreaLongPatternLongPatternLisbonRowLabelElement()
        {
            if ((this._fdsReadonlyAreaFdsLongPatternTblLongPatternTrLisbonRowTdLabel == null))
            {
                this._fdsReadonlyAreaFdsLongPatternTblLongPatternTrLisbonRowTdLabel = new MVCViewTableCell() {Controller = this, Id = "fdsReadonlyArea_fdsLongPattern_tblLongPattern_trLisbonRow_tdLabel", CssClass = "Label", ParentElement = this._fdsReadonlyAreaFdsLongPatternTblLongPatternTrLisbonRow, ChildElements = new MVCViewElementCollection<MVCViewElement>()};
                // Initializes the 'Label' page element, this will initialize all children as well.
                this.InitializeReadonlyAreaLongPatternLongPatternLisbonRowLabelLisbonLabelElement();
                this._fdsReadonlyAreaFdsLongPatternTblLongPatternTrLisbonRowTdLabel.ChildElements.Add(this._fdsReadonlyAreaFdsLongPatternTblLongPatternTrLisbonRowTdLabelLblLisbonLabel);
            }
        }

        /// <summary>
        /// Initializes the LisbonLabel Element under 'Label'
        /// </summary>
        public virtual void InitializeReadonlyAreaLongPatternLongPatternLisbonRowLabelLisbonLabelElement()
        {
            if ((this._fdsReadonlyAreaFdsLongPatternTblLongPatternTrLisbonRowTdLabelLblLisbonLabel == null))
            {
                // The placeholder key "LisbonLabel" supplies this caption's help text, tooltip and
                // text, just as "UTCLabel" does for the UTC row.
                this._fdsReadonlyAreaFdsLongPatternTblLongPatternTrLisbonRowTdLabelLblLisbonLabel = new MVCViewLabel() {Controller = this, Id = "fdsReadonlyArea_fdsLongPattern_tblLongPattern_trLisbonRow_tdLabel_lblLisbonLabel", ParentElement = this._fdsReadonlyAreaFdsLongPatternTblLongPatternTrLisbonRowTdLabel, HelpText = this.InitializePerspectivePlaceholderHelpText("LisbonLabel"), Title = this.InitializePerspectivePlaceholderToolTip("LisbonLabel")};
                this._fdsReadonlyAreaFdsLongPatternTblLongPatternTrLisbonRowTdLabelLblLisbonLabel.Text = this.InitializePerspectivePlaceholderValue("LisbonLabel", this._fdsReadonlyAreaFdsLongPatternTblLongPatternTrLisbonRowTdLabelLblLisbonLabel);
                this.InitializePerspectivePlaceholderValue("LisbonLabel", this._fdsReadonlyAreaFdsLongPatternTblLongPatternTrLisbonRowTdLabelLblLisbonLabel);
            }
        }

        /// <summary>
        /// Initializes the Field Element under 'LisbonRow'
        /// </summary>
        public virtual void InitializeReadonlyAreaLongPatternLongPatternLisbonRowFieldElement()
        {
            if ((this._fdsReadonlyAreaFdsLongPatternTblLongPatternTrLisbonRowTdField == null))
            {
                // The field cell contains only the Lisbon date box, which is added after its
                // initializer has run.
                this._fdsReadonlyAreaFdsLongPatternTblLongPatternTrLisbonRowTdField = new MVCViewTableCell() {Controller = this, Id = "fdsReadonlyArea_fdsLongPattern_tblLongPattern_trLisbonRow_tdField", CssClass = "Field", ParentElement = this._fdsReadonlyAreaFdsLongPatternTblLongPatternTrLisbonRow, ChildElements = new MVCViewElementCollection<MVCViewElement>()};
                // Initializes the 'Field' page element, this will initialize all children as well.
                this.InitializeLisbonLongPatternBoxElement();
                this._fdsReadonlyAreaFdsLongPatternTblLongPatternTrLisbonRowTdField.ChildElements.Add(this._dtmbLisbonLongPatternBox);
            }
        }
    }
}
