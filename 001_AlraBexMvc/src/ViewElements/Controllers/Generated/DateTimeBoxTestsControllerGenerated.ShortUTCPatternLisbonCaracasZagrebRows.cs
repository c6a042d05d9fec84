/*
 * Builds, on demand, the read-only Lisbon, Caracas and Zagreb rows of a ShortUTCPattern table in
 * the date-time box test page's view element tree. Every Initialize method here checks its
 * controller field for null first, so repeated calls reuse the element already built. A row method
 * stores the new row in its field, then initializes its label, field and validation cells in that
 * order and adds each one to the row's Cells. Field cells build a disabled MVCViewDateTimeBox
 * bound to Model.UtcDateTime and register it in ViewData under its id. Parent links are read from
 * controller fields while a child is built, so the parent's field must already be set.
 */
namespace AlraBex.Mvc.ViewElements.Controllers.Generated
{
    /// <summary>
    /// This is a controller class generated from the model DateTimeBoxTestsModel.
    /// </summary>
    public abstract partial class DateTimeBoxTestsControllerGenerated : AlraBex.Mvc.AlraBexControllerBase<AlraBex.Mvc.ViewElements.Models.DateTimeBoxTestsModel>
    {
        /// <summary>
        /// Builds the Field cell of the Lisbon row and puts the Lisbon date-time box inside it as
        /// its only child.
        /// </summary>
        public virtual void InitializeReadonlyAreaShortUTCPatternShortUTCPatternLisbonRowFieldElement()
        {
            // The null check makes this method idempotent: once the field holds a cell, later
            // calls leave the existing cell and its children untouched.
            if (_fdsReadonlyAreaFdsShortUTCPatternTblShortUTCPatternTrLisbonRowTdField == null)
            {
                // The local variable declared below has the same name as the field and hides it,
                // so the field is written through this reference instead.
                DateTimeBoxTestsControllerGenerated controller = this;
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _fdsReadonlyAreaFdsShortUTCPatternTblShortUTCPatternTrLisbonRowTdField = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell();
                _fdsReadonlyAreaFdsShortUTCPatternTblShortUTCPatternTrLisbonRowTdField.Controller = this;
                // The id joins the ids of every ancestor with underscores (area, fieldset, table,
                // row, cell), so it stays unique across the page's rows.
                _fdsReadonlyAreaFdsShortUTCPatternTblShortUTCPatternTrLisbonRowTdField.Id = "fdsReadonlyArea_fdsShortUTCPattern_tblShortUTCPattern_trLisbonRow_tdField";
                _fdsReadonlyAreaFdsShortUTCPatternTblShortUTCPatternTrLisbonRowTdField.CssClass = "Field";
                // This reads the Lisbon row field as it stands right now; if the row has not been
                // stored in its field before this runs, the cell is left with a null parent.
                _fdsReadonlyAreaFdsShortUTCPatternTblShortUTCPatternTrLisbonRowTdField.ParentElement = _fdsReadonlyAreaFdsShortUTCPatternTblShortUTCPatternTrLisbonRow;
                // The cell is stored in the controller field before its children are built, so the
                // box initializer and any later caller see the finished cell rather than null.
                controller._fdsReadonlyAreaFdsShortUTCPatternTblShortUTCPatternTrLisbonRowTdField = _fdsReadonlyAreaFdsShortUTCPatternTblShortUTCPatternTrLisbonRowTdField;

                // A fresh collection is created here, so the box added below is the cell's only
                // child.
                _fdsReadonlyAreaFdsShortUTCPatternTblShortUTCPatternTrLisbonRowTdField.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                InitializeLisbonShortUTCPatternBoxElement();
                // This adds whatever the box field holds after initialization; if the box was
                // already built by an earlier call, that same instance is added here.
                _fdsReadonlyAreaFdsShortUTCPatternTblShortUTCPatternTrLisbonRowTdField.ChildElements.Add(_dtmbLisbonShortUTCPatternBox);
            }
        }
        /// <summary>
        /// Creates the disabled Lisbon date-time box, which shows Model.UtcDateTime formatted with
        /// ShortUTCPattern in the "UTC" time zone.
        /// </summary>
        public virtual void InitializeLisbonShortUTCPatternBoxElement()
        {
            // Guarded like the cell methods, so the box, its ViewData entry and the model node id
            // are set up only on the first call.
            if (_dtmbLisbonShortUTCPatternBox == null)
            {
                // One empty-string wrapper instance is shared by HelpText and Title, so both are
                // blank.
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper perspectiveOptionsToolTip = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");
                DateTimeBoxTestsControllerGenerated controller = this;
                // The constructor argument is a dotted, namespace-style key made from the page
                // name and the box id, unlike the short Id and Name set below.
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDateTimeBox _dtmbLisbonShortUTCPatternBox = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDateTimeBox("AlraBex.ViewElements.DateTimeBoxTests.dtmbLisbonShortUTCPatternBox");
                _dtmbLisbonShortUTCPatternBox.Controller = this;
                _dtmbLisbonShortUTCPatternBox.Id = "dtmbLisbonShortUTCPatternBox";
                _dtmbLisbonShortUTCPatternBox.Name = "dtmbLisbonShortUTCPatternBox";
                // The delegate reads Model.UtcDateTime each time it is invoked. Value, set further
                // down, keeps only the object the property returned during initialization.
                _dtmbLisbonShortUTCPatternBox.ValueNode = delegate ()
                {
                    return Model.UtcDateTime;
                };
                // The box is shown but cannot be edited, which matches the read-only area it
                // belongs to.
                _dtmbLisbonShortUTCPatternBox.IsEnabled = false;
                _dtmbLisbonShortUTCPatternBox.HelpText = perspectiveOptionsToolTip;
                _dtmbLisbonShortUTCPatternBox.Title = perspectiveOptionsToolTip;

                // Value is captured once here. If Model.UtcDateTime later returns a different
                // object, only ValueNode reflects the change.
                _dtmbLisbonShortUTCPatternBox.Value = Model.UtcDateTime;
                // "UTC" is the only thing, together with the id and name, that sets this box apart
                // from the Caracas box, which binds the same model value.
                _dtmbLisbonShortUTCPatternBox.TimeZoneCode = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("UTC");
                _dtmbLisbonShortUTCPatternBox.Pattern = Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDateBox.DatePattern.ShortUTCPattern;
                // The box is stored in the controller field before the working-hours call and the
                // ViewData registration, so code reached from those steps finds it through the
                // field.
                controller._dtmbLisbonShortUTCPatternBox = _dtmbLisbonShortUTCPatternBox;

                // ValidateWorkingHours is evaluated once, at initialization, with the box and the
                // key "Model_UtcDateTime". Its result is wrapped as a fixed boolean, not
                // re-evaluated later.
                _dtmbLisbonShortUTCPatternBox.ValidateWorkingHours = new Fenlalio.CommonLibrary.MvcLib.Expressions.BooleanValueWrapper(ValidateWorkingHours(_dtmbLisbonShortUTCPatternBox, "Model_UtcDateTime"));
                // The node id is attached only when the model value exists and is enabled;
                // otherwise the model's NodeId is left as it was.
                if (!object.ReferenceEquals(Model.UtcDateTime, null) && Model.UtcDateTime.IsEnabled)
                {
                    Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier _dtmbLisbonShortUTCPatternBoxNodeId = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(Model.UtcDateTime);
                    // The node name is the box id plus "_txt", e.g.
                    // "dtmbLisbonShortUTCPatternBox_txt".
                    _dtmbLisbonShortUTCPatternBoxNodeId.Name = "dtmbLisbonShortUTCPatternBox_txt";
                    Model.UtcDateTime.NodeId = _dtmbLisbonShortUTCPatternBoxNodeId;
                }
                // Registering the box under its id lets the view retrieve it from ViewData by that
                // key. A second box using the same id would replace this entry.
                ViewData["dtmbLisbonShortUTCPatternBox"] = _dtmbLisbonShortUTCPatternBox;
            }
        }
        /// <summary>
        /// Builds the empty Validation cell of the Lisbon row; unlike the label and field cells, it
        /// gets no child collection here.
        /// </summary>
        public virtual void InitializeReadonlyAreaShortUTCPatternShortUTCPatternLisbonRowValidationElement()
        {
            if (_fdsReadonlyAreaFdsShortUTCPatternTblShortUTCPatternTrLisbonRowTdValidation == null)
            {
                DateTimeBoxTestsControllerGenerated controller = this;
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _fdsReadonlyAreaFdsShortUTCPatternTblShortUTCPatternTrLisbonRowTdValidation = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell();
                _fdsReadonlyAreaFdsShortUTCPatternTblShortUTCPatternTrLisbonRowTdValidation.Controller = this;
                _fdsReadonlyAreaFdsShortUTCPatternTblShortUTCPatternTrLisbonRowTdValidation.Id = "fdsReadonlyArea_fdsShortUTCPattern_tblShortUTCPattern_trLisbonRow_tdValidation";
                _fdsReadonlyAreaFdsShortUTCPatternTblShortUTCPatternTrLisbonRowTdValidation.CssClass = "Validation";
                // As with the Field cell, the Lisbon row field must already be set, or this parent
                // stays null.
                _fdsReadonlyAreaFdsShortUTCPatternTblShortUTCPatternTrLisbonRowTdValidation.ParentElement = _fdsReadonlyAreaFdsShortUTCPatternTblShortUTCPatternTrLisbonRow;
                controller._fdsReadonlyAreaFdsShortUTCPatternTblShortUTCPatternTrLisbonRowTdValidation = _fdsReadonlyAreaFdsShortUTCPatternTblShortUTCPatternTrLisbonRowTdValidation;

            }
        }
        /// <summary>
        /// Builds the Caracas table row and its three cells, which make up the Label, Field and
        /// Validation columns.
        /// </summary>
        public virtual void InitializeReadonlyAreaShortUTCPatternShortUTCPatternCaracasRowElement()
        {
            if (_fdsReadonlyAreaFdsShortUTCPatternTblShortUTCPatternTrCaracasRow == null)
            {
                DateTimeBoxTestsControllerGenerated controller = this;
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _fdsReadonlyAreaFdsShortUTCPatternTblShortUTCPatternTrCaracasRow = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow();
                _fdsReadonlyAreaFdsShortUTCPatternTblShortUTCPatternTrCaracasRow.Controller = this;
                _fdsReadonlyAreaFdsShortUTCPatternTblShortUTCPatternTrCaracasRow.Id = "fdsReadonlyArea_fdsShortUTCPattern_tblShortUTCPattern_trCaracasRow";
                // Parented to the table field's current value, so the table must be stored in its
                // field before this row is built.
                _fdsReadonlyAreaFdsShortUTCPatternTblShortUTCPatternTrCaracasRow.ParentElement = _fdsReadonlyAreaFdsShortUTCPatternTblShortUTCPattern;
                // The row is stored in its field before the cell initializers run, because each
                // cell reads this field as its ParentElement.
                controller._fdsReadonlyAreaFdsShortUTCPatternTblShortUTCPatternTrCaracasRow = _fdsReadonlyAreaFdsShortUTCPatternTblShortUTCPatternTrCaracasRow;

                // A new Cells collection is created for each row built; the order of the Add calls
                // below sets the column order Label, Field, Validation.
                _fdsReadonlyAreaFdsShortUTCPatternTblShortUTCPatternTrCaracasRow.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
                // Each cell is initialized first and then added through its field, so the row gets
                // the cached cell even if it was built earlier.
                InitializeReadonlyAreaShortUTCPatternShortUTCPatternCaracasRowLabelElement();
                _fdsReadonlyAreaFdsShortUTCPatternTblShortUTCPatternTrCaracasRow.Cells.Add(_fdsReadonlyAreaFdsShortUTCPatternTblShortUTCPatternTrCaracasRowTdLabel);
                InitializeReadonlyAreaShortUTCPatternShortUTCPatternCaracasRowFieldElement();
                _fdsReadonlyAreaFdsShortUTCPatternTblShortUTCPatternTrCaracasRow.Cells.Add(_fdsReadonlyAreaFdsShortUTCPatternTblShortUTCPatternTrCaracasRowTdField);
                InitializeReadonlyAreaShortUTCPatternShortUTCPatternCaracasRowValidationElement();
                _fdsReadonlyAreaFdsShortUTCPatternTblShortUTCPatternTrCaracasRow.Cells.Add(_fdsReadonlyAreaFdsShortUTCPatternTblShortUTCPatternTrCaracasRowTdValidation);
            }
        }
        /// <summary>
        /// Builds the Label cell of the Caracas row and fills it with the Caracas label.
        /// </summary>
        public virtual void InitializeReadonlyAreaShortUTCPatternShortUTCPatternCaracasRowLabelElement()
        {
            if (_fdsReadonlyAreaFdsShortUTCPatternTblShortUTCPatternTrCaracasRowTdLabel == null)
            {
                DateTimeBoxTestsControllerGenerated controller = this;
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _fdsReadonlyAreaFdsShortUTCPatternTblShortUTCPatternTrCaracasRowTdLabel = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell();
                _fdsReadonlyAreaFdsShortUTCPatternTblShortUTCPatternTrCaracasRowTdLabel.Controller = this;
                // Same underscore-joined ancestor path as the other cells, ending in "_tdLabel".
                _fdsReadonlyAreaFdsShortUTCPatternTblShortUTCPatternTrCaracasRowTdLabel.Id = "fdsReadonlyArea_fdsShortUTCPattern_tblShortUTCPattern_trCaracasRow_tdLabel";
                _fdsReadonlyAreaFdsShortUTCPatternTblShortUTCPatternTrCaracasRowTdLabel.CssClass = "Label";
                _fdsReadonlyAreaFdsShortUTCPatternTblShortUTCPatternTrCaracasRowTdLabel.ParentElement = _fdsReadonlyAreaFdsShortUTCPatternTblShortUTCPatternTrCaracasRow;
                controller._fdsReadonlyAreaFdsShortUTCPatternTblShortUTCPatternTrCaracasRowTdLabel = _fdsReadonlyAreaFdsShortUTCPatternTblShortUTCPatternTrCaracasRowTdLabel;

                // The label added below is this cell's only child.
                _fdsReadonlyAreaFdsShortUTCPatternTblShortUTCPatternTrCaracasRowTdLabel.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                InitializeReadonlyAreaShortUTCPatternShortUTCPatternCaracasRowLabelCaracasLabelElement();
                _fdsReadonlyAreaFdsShortUTCPatternTblShortUTCPatternTrCaracasRowTdLabel.ChildElements.Add(_fdsReadonlyAreaFdsShortUTCPatternTblShortUTCPatternTrCaracasRowTdLabelLblCaracasLabel);
            }
        }
        /// <summary>
        /// Creates the Caracas label, whose help text, tooltip and text all come from the
        /// perspective placeholder helpers using the key "CaracasLabel".
        /// </summary>
        public virtual void InitializeReadonlyAreaShortUTCPatternShortUTCPatternCaracasRowLabelCaracasLabelElement()
        {
            if (_fdsReadonlyAreaFdsShortUTCPatternTblShortUTCPatternTrCaracasRowTdLabelLblCaracasLabel == null)
            {
                DateTimeBoxTestsControllerGenerated controller = this;
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel _fdsReadonlyAreaFdsShortUTCPatternTblShortUTCPatternTrCaracasRowTdLabelLblCaracasLabel = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel();
                _fdsReadonlyAreaFdsShortUTCPatternTblShortUTCPatternTrCaracasRowTdLabelLblCaracasLabel.Controller = this;
                _fdsReadonlyAreaFdsShortUTCPatternTblShortUTCPatternTrCaracasRowTdLabelLblCaracasLabel.Id = "fdsReadonlyArea_fdsShortUTCPattern_tblShortUTCPattern_trCaracasRow_tdLabel_lblCaracasLabel";
                _fdsReadonlyAreaFdsShortUTCPatternTblShortUTCPatternTrCaracasRowTdLabelLblCaracasLabel.ParentElement = _fdsReadonlyAreaFdsShortUTCPatternTblShortUTCPatternTrCaracasRowTdLabel;
                // HelpText and Title are resolved from the same "CaracasLabel" key through
                // separate helpers.
                _fdsReadonlyAreaFdsShortUTCPatternTblShortUTCPatternTrCaracasRowTdLabelLblCaracasLabel.HelpText = InitializePerspectivePlaceholderHelpText("CaracasLabel");
                _fdsReadonlyAreaFdsShortUTCPatternTblShortUTCPatternTrCaracasRowTdLabelLblCaracasLabel.Title = InitializePerspectivePlaceholderToolTip("CaracasLabel");
                controller._fdsReadonlyAreaFdsShortUTCPatternTblShortUTCPatternTrCaracasRowTdLabelLblCaracasLabel = _fdsReadonlyAreaFdsShortUTCPatternTblShortUTCPatternTrCaracasRowTdLabelLblCaracasLabel;

                // The text helper also receives the label itself, so it can work with the element
                // it is filling, not just the key.
                _fdsReadonlyAreaFdsShortUTCPatternTblShortUTCPatternTrCaracasRowTdLabelLblCaracasLabel.Text = InitializePerspectivePlaceholderValue("CaracasLabel", _fdsReadonlyAreaFdsShortUTCPatternTblShortUTCPatternTrCaracasRowTdLabelLblCaracasLabel);

                InitializePerspectivePlaceholderValue("CaracasLabel", _fdsReadonlyAreaFdsShortUTCPatternTblShortUTCPatternTrCaracasRowTdLabelLblCaracasLabel);

            }
        }
        /// <summary>
        /// Builds the Field cell of the Caracas row and puts the Caracas date-time box inside it.
        /// </summary>
        public virtual void InitializeReadonlyAreaShortUTCPatternShortUTCPatternCaracasRowFieldElement()
        {
            if (_fdsReadonlyAreaFdsShortUTCPatternTblShortUTCPatternTrCaracasRowTdField == null)
            {
                DateTimeBoxTestsControllerGenerated controller = this;
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _fdsReadonlyAreaFdsShortUTCPatternTblShortUTCPatternTrCaracasRowTdField = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell();
                _fdsReadonlyAreaFdsShortUTCPatternTblShortUTCPatternTrCaracasRowTdField.Controller = this;
                _fdsReadonlyAreaFdsShortUTCPatternTblShortUTCPatternTrCaracasRowTdField.Id = "fdsReadonlyArea_fdsShortUTCPattern_tblShortUTCPattern_trCaracasRow_tdField";
                _fdsReadonlyAreaFdsShortUTCPatternTblShortUTCPatternTrCaracasRowTdField.CssClass = "Field";
                _fdsReadonlyAreaFdsShortUTCPatternTblShortUTCPatternTrCaracasRowTdField.ParentElement = _fdsReadonlyAreaFdsShortUTCPatternTblShortUTCPatternTrCaracasRow;
                controller._fdsReadonlyAreaFdsShortUTCPatternTblShortUTCPatternTrCaracasRowTdField = _fdsReadonlyAreaFdsShortUTCPatternTblShortUTCPatternTrCaracasRowTdField;

                _fdsReadonlyAreaFdsShortUTCPatternTblShortUTCPatternTrCaracasRowTdField.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                // The box is built before it is added, so the Add call below takes the instance
                // now held in the box field.
                InitializeCaracasShortUTCPatternBoxElement();
                _fdsReadonlyAreaFdsShortUTCPatternTblShortUTCPatternTrCaracasRowTdField.ChildElements.Add(_dtmbCaracasShortUTCPatternBox);
            }
        }
        /// <summary>
        /// Creates the disabled Caracas date-time box. It follows the same steps as the Lisbon box,
        /// but its id, name and time zone code differ.
        /// </summary>
        public virtual void InitializeCaracasShortUTCPatternBoxElement()
        {
            if (_dtmbCaracasShortUTCPatternBox == null)
            {
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper perspectiveOptionsToolTip = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");
                DateTimeBoxTestsControllerGenerated controller = this;
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDateTimeBox _dtmbCaracasShortUTCPatternBox = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDateTimeBox("AlraBex.ViewElements.DateTimeBoxTests.dtmbCaracasShortUTCPatternBox");
                _dtmbCaracasShortUTCPatternBox.Controller = this;
                _dtmbCaracasShortUTCPatternBox.Id = "dtmbCaracasShortUTCPatternBox";
                _dtmbCaracasShortUTCPatternBox.Name = "dtmbCaracasShortUTCPatternBox";
                _dtmbCaracasShortUTCPatternBox.ValueNode = delegate ()
                {
                    return Model.UtcDateTime;
                };
                _dtmbCaracasShortUTCPatternBox.IsEnabled = false;
                _dtmbCaracasShortUTCPatternBox.HelpText = perspectiveOptionsToolTip;
                _dtmbCaracasShortUTCPatternBox.Title = perspectiveOptionsToolTip;

                _dtmbCaracasShortUTCPatternBox.Value = Model.UtcDateTime;
                // The time zone code is passed to the box as a string wrapper; this is the setting
                // that makes the Caracas box differ from the "UTC" Lisbon box for the same value.
                _dtmbCaracasShortUTCPatternBox.TimeZoneCode = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Venezuela Standard Time");
                _dtmbCaracasShortUTCPatternBox.Pattern = Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDateBox.DatePattern.ShortUTCPattern;
                controller._dtmbCaracasShortUTCPatternBox = _dtmbCaracasShortUTCPatternBox;

                _dtmbCaracasShortUTCPatternBox.ValidateWorkingHours = new Fenlalio.CommonLibrary.MvcLib.Expressions.BooleanValueWrapper(ValidateWorkingHours(_dtmbCaracasShortUTCPatternBox, "Model_UtcDateTime"));
                // If Model.UtcDateTime returns the same object to both boxes, whichever of the
                // Lisbon and Caracas initializers runs later leaves its own node id on that
                // object.
                if (!object.ReferenceEquals(Model.UtcDateTime, null) && Model.UtcDateTime.IsEnabled)
                {
                    Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier _dtmbCaracasShortUTCPatternBoxNodeId = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(Model.UtcDateTime);
                    _dtmbCaracasShortUTCPatternBoxNodeId.Name = "dtmbCaracasShortUTCPatternBox_txt";
                    Model.UtcDateTime.NodeId = _dtmbCaracasShortUTCPatternBoxNodeId;
                }
                // Registered under "dtmbCaracasShortUTCPatternBox", separate from the Lisbon box's
                // key.
                ViewData["dtmbCaracasShortUTCPatternBox"] = _dtmbCaracasShortUTCPatternBox;
            }
        }
        /// <summary>
        /// Builds the Caracas row's Validation cell, with only an id, CSS class and parent.
        /// </summary>
        public virtual void InitializeReadonlyAreaShortUTCPatternShortUTCPatternCaracasRowValidationElement()
        {
            if (_fdsReadonlyAreaFdsShortUTCPatternTblShortUTCPatternTrCaracasRowTdValidation == null)
            {
                DateTimeBoxTestsControllerGenerated controller = this;
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _fdsReadonlyAreaFdsShortUTCPatternTblShortUTCPatternTrCaracasRowTdValidation = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell();
                _fdsReadonlyAreaFdsShortUTCPatternTblShortUTCPatternTrCaracasRowTdValidation.Controller = this;
                _fdsReadonlyAreaFdsShortUTCPatternTblShortUTCPatternTrCaracasRowTdValidation.Id = "fdsReadonlyArea_fdsShortUTCPattern_tblShortUTCPattern_trCaracasRow_tdValidation";
                _fdsReadonlyAreaFdsShortUTCPatternTblShortUTCPatternTrCaracasRowTdValidation.CssClass = "Validation";
                _fdsReadonlyAreaFdsShortUTCPatternTblShortUTCPatternTrCaracasRowTdValidation.ParentElement = _fdsReadonlyAreaFdsShortUTCPatternTblShortUTCPatternTrCaracasRow;
                controller._fdsReadonlyAreaFdsShortUTCPatternTblShortUTCPatternTrCaracasRowTdValidation = _fdsReadonlyAreaFdsShortUTCPatternTblShortUTCPatternTrCaracasRowTdValidation;

            }
        }
        /// <summary>
        /// Builds the Zagreb table row the same way as the Caracas row: store the row, then build
        /// and add the Label, Field and Validation cells in that order.
        /// </summary>
        public virtual void InitializeReadonlyAreaShortUTCPatternShortUTCPatternZagrebRowElement()
        {
            if (_fdsReadonlyAreaFdsShortUTCPatternTblShortUTCPatternTrZagrebRow == null)
            {
                DateTimeBoxTestsControllerGenerated controller = this;
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _fdsReadonlyAreaFdsShortUTCPatternTblShortUTCPatternTrZagrebRow = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow();
                _fdsReadonlyAreaFdsShortUTCPatternTblShortUTCPatternTrZagrebRow.Controller = this;
                _fdsReadonlyAreaFdsShortUTCPatternTblShortUTCPatternTrZagrebRow.Id = "fdsReadonlyArea_fdsShortUTCPattern_tblShortUTCPattern_trZagrebRow";
                // Shares the table parent with the Caracas row; the two are siblings that differ
                // only in their ids and children.
                _fdsReadonlyAreaFdsShortUTCPatternTblShortUTCPatternTrZagrebRow.ParentElement = _fdsReadonlyAreaFdsShortUTCPatternTblShortUTCPattern;
                controller._fdsReadonlyAreaFdsShortUTCPatternTblShortUTCPatternTrZagrebRow = _fdsReadonlyAreaFdsShortUTCPatternTblShortUTCPatternTrZagrebRow;

                _fdsReadonlyAreaFdsShortUTCPatternTblShortUTCPatternTrZagrebRow.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
                // Each initializer returns nothing, so the row reads the cell back from its field
                // right after the call.
                InitializeReadonlyAreaShortUTCPatternShortUTCPatternZagrebRowLabelElement();
                _fdsReadonlyAreaFdsShortUTCPatternTblShortUTCPatternTrZagrebRow.Cells.Add(_fdsReadonlyAreaFdsShortUTCPatternTblShortUTCPatternTrZagrebRowTdLabel);
                InitializeReadonlyAreaShortUTCPatternShortUTCPatternZagrebRowFieldElement();
                _fdsReadonlyAreaFdsShortUTCPatternTblShortUTCPatternTrZagrebRow.Cells.Add(_fdsReadonlyAreaFdsShortUTCPatternTblShortUTCPatternTrZagrebRowTdField);
                InitializeReadonlyAreaShortUTCPatternShortUTCPatternZagrebRowValidationElement();
                _fdsReadonlyAreaFdsShortUTCPatternTblShortUTCPatternTrZagrebRow.Cells.Add(_fdsReadonlyAreaFdsShortUTCPatternTblShortUTCPatternTrZagrebRowTdValidation);
            }
        }
        /// <summary>
        /// Builds the Label cell of the Zagreb row; its label child is created by the matching
        /// Zagreb label initializer.
        /// </summary>
        public virtual void InitializeReadonlyAreaShortUTCPatternShortUTCPatternZagrebRowLabelElement()
        {
            if (_fdsReadonlyAreaFdsShortUTCPatternTblShortUTCPatternTrZagrebRowTdLabel == null)
            {
                DateTimeBoxTestsControllerGenerated controller = this;
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _fdsReadonlyAreaFdsShortUTCPatternTblShortUTCPatternTrZagrebRowTdLabel = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell();
                _fdsReadonlyAreaFdsShortUTCPatternTblShortUTCPatternTrZagrebRowTdLabel.Controller = this;
                _fdsReadonlyAreaFdsShortUTCPatternTblShortUTCPatternTrZagrebRowTdLabel.Id = "fdsReadonlyArea_fdsShortUTCPattern_tblShortUTCPattern_trZagrebRow_tdLabel";
                _fdsReadonlyAreaFdsShortUTCPatternTblShortUTCPatternTrZagrebRowTdLabel.CssClass = "Label";
                _fdsReadonlyAreaFdsShortUTCPatternTblShortUTCPatternTrZagrebRowTdLabel.ParentElement = _fdsReadonlyAreaFdsShortUTCPatternTblShortUTCPatternTrZagrebRow;
                controller._fdsReadonlyAreaFdsShortUTCPatternTblShortUTCPatternTrZagrebRowTdLabel = _fdsReadonlyAreaFdsShortUTCPatternTblShortUTCPatternTrZagrebRowTdLabel;

                _fdsReadonlyAreaFdsShortUTCPatternTblShortUTCPatternTrZagrebRowTdLabel.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                // The label initializer must run before the Add, or the Add would take the label
                // field while it is still null.
                InitializeReadonlyAreaShortUTCPatternShortUTCPatternZagrebRowLabelZagrebLabelElement();
                _fdsReadonlyAreaFdsShortUTCPatternTblShortUTCPatternTrZagrebRowTdLabel.ChildElements.Add(_fdsReadonlyAreaFdsShortUTCPatternTblShortUTCPatternTrZagrebRowTdLabelLblZagrebLabel);
            }
        }
    }
}
