/*
 * Builds, on first use, the controller-side element tree for rows of a read-only table that shows
 * one model date-time value. Every Initialize method here creates its element only while its
 * backing field is null, sets Controller and Id, and links row and cell elements to their parent
 * through ParentElement. A row initializer calls the label, field and validation cell initializers
 * in turn and adds each resulting field to its Cells collection. Cell initializers do the same for
 * their ChildElements. The date-time boxes at the leaves bind Model.UtcDateTime with
 * LongUTCPattern, differ in the time zone code they are given, and register themselves in
 * ViewData.
 */
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using AlraBex.Services.Contracts;
using AlraBex.Mvc.ViewElements.Models;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using MVCViewElement = Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement;

namespace AlraBex.Mvc.ViewElements.Controllers.Generated
{
    public abstract partial class DateTimeBoxTestsControllerGenerated : AlraBexControllerBase<DateTimeBoxTestsModel>
    {
        /// <summary>
        /// Creates the Lisbon row's field cell and fills its single child slot with the Lisbon
        /// date-time box. The methods are virtual on an abstract partial controller, so a derived
        /// controller can override any one step without rewriting the rest of the tree.
        /// </summary>
        public virtual void InitializeReadonlyAreaLongUTCPatternLongUTCPatternLisbonRowFieldElement()
        {
            // The null check makes a repeated call a no-op, so the row initializer and any other
            // caller can both invoke this and still share one cell instance.
            if (_fdsReadonlyAreaFdsLongUTCPatternTblLongUTCPatternTrLisbonRowTdField == null)
            {
                _fdsReadonlyAreaFdsLongUTCPatternTblLongUTCPatternTrLisbonRowTdField = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null);
                _fdsReadonlyAreaFdsLongUTCPatternTblLongUTCPatternTrLisbonRowTdField.Controller = this;
                _fdsReadonlyAreaFdsLongUTCPatternTblLongUTCPatternTrLisbonRowTdField.Id = @"fdsReadonlyArea_fdsLongUTCPattern_tblLongUTCPattern_trLisbonRow_tdField";
                _fdsReadonlyAreaFdsLongUTCPatternTblLongUTCPatternTrLisbonRowTdField.CssClass = @"Field";
                // The parent is read from the row field at this moment. The row initializer
                // assigns that field before it calls its cell initializers, and that order is what
                // gives this cell a non-null parent.
                _fdsReadonlyAreaFdsLongUTCPatternTblLongUTCPatternTrLisbonRowTdField.ParentElement = _fdsReadonlyAreaFdsLongUTCPatternTblLongUTCPatternTrLisbonRow;

                // The collection has to exist before the Add below. Otherwise the child box would
                // have nowhere to go.
                _fdsReadonlyAreaFdsLongUTCPatternTblLongUTCPatternTrLisbonRowTdField.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();

                // Run before Add so that _dtmbLisbonLongUTCPatternBox is populated. If the box
                // already exists, the call returns at once and the existing instance is added.
                InitializeLisbonLongUTCPatternBoxElement();
                _fdsReadonlyAreaFdsLongUTCPatternTblLongUTCPatternTrLisbonRowTdField.ChildElements.Add(_dtmbLisbonLongUTCPatternBox);
            }
        }

        /// <summary>
        /// Creates the read-only date-time box for the Lisbon row, binds it to Model.UtcDateTime,
        /// and publishes it in ViewData under its Id.
        /// </summary>
        public virtual void InitializeLisbonLongUTCPatternBoxElement()
        {
            if (_dtmbLisbonLongUTCPatternBox == null)
            {
                // One wrapper instance is shared by HelpText and Title below, so both properties
                // hold the same object.
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper helpTextWrapper = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(@"");

                _dtmbLisbonLongUTCPatternBox = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDateTimeBox(@"AlraBex.ViewElements.DateTimeBoxTests.dtmbLisbonLongUTCPatternBox");
                _dtmbLisbonLongUTCPatternBox.Controller = this;
                _dtmbLisbonLongUTCPatternBox.Id = @"dtmbLisbonLongUTCPatternBox";
                _dtmbLisbonLongUTCPatternBox.Name = @"dtmbLisbonLongUTCPatternBox";
                // ValueNode is a lambda that reads Model.UtcDateTime each time it is invoked.
                // Value, set further down, holds whatever reference the model had at
                // initialization.
                _dtmbLisbonLongUTCPatternBox.ValueNode = () => Model.UtcDateTime;
                // Disabled because the box sits in the read-only area. This flag belongs to the
                // box and is separate from the model value's own IsEnabled tested below.
                _dtmbLisbonLongUTCPatternBox.IsEnabled = false;
                _dtmbLisbonLongUTCPatternBox.HelpText = helpTextWrapper;
                _dtmbLisbonLongUTCPatternBox.Title = helpTextWrapper;
                _dtmbLisbonLongUTCPatternBox.Value = Model.UtcDateTime;
                // The time zone code passed here is "UTC". The Caracas box gets the same model
                // value and pattern but a different code, so the two rows differ only in zone.
                _dtmbLisbonLongUTCPatternBox.TimeZoneCode = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("UTC");
                _dtmbLisbonLongUTCPatternBox.Pattern = Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDateBox.DatePattern.LongUTCPattern;
                // ValidateWorkingHours is called once, here, with the box and the model key
                // "Model_UtcDateTime". Its boolean result is frozen into the wrapper, so later
                // model changes do not re-run it.
                _dtmbLisbonLongUTCPatternBox.ValidateWorkingHours = new Fenlalio.CommonLibrary.MvcLib.Expressions.BooleanValueWrapper(ValidateWorkingHours(_dtmbLisbonLongUTCPatternBox, @"Model_UtcDateTime"));
                // A node identifier is attached only when the model value exists and reports
                // itself enabled. For a null value the block is skipped, which avoids
                // dereferencing null when reading IsEnabled.
                if (!object.ReferenceEquals(Model.UtcDateTime, null) && Model.UtcDateTime.IsEnabled)
                {
                    // The identifier wraps the model value and is named after the box Id with a
                    // "_txt" suffix. It is then stored back on that same model value.
                    Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier dtmbLisbonLongUTCPatternBoxNodeId = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(Model.UtcDateTime);
                    dtmbLisbonLongUTCPatternBoxNodeId.Name = @"dtmbLisbonLongUTCPatternBox_txt";
                    Model.UtcDateTime.NodeId = dtmbLisbonLongUTCPatternBoxNodeId;
                }

                // Stored under the same string as Id and Name, so a view can fetch the box by that
                // key.
                ViewData[@"dtmbLisbonLongUTCPatternBox"] = _dtmbLisbonLongUTCPatternBox;
            }
        }

        /// <summary>
        /// Creates the Lisbon row's validation cell. Unlike the label and field cells, it gets no
        /// ChildElements collection, so nothing is added to it here.
        /// </summary>
        public virtual void InitializeReadonlyAreaLongUTCPatternLongUTCPatternLisbonRowValidationElement()
        {
            if (_fdsReadonlyAreaFdsLongUTCPatternTblLongUTCPatternTrLisbonRowTdValidation == null)
            {
                _fdsReadonlyAreaFdsLongUTCPatternTblLongUTCPatternTrLisbonRowTdValidation = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null);
                _fdsReadonlyAreaFdsLongUTCPatternTblLongUTCPatternTrLisbonRowTdValidation.Controller = this;
                _fdsReadonlyAreaFdsLongUTCPatternTblLongUTCPatternTrLisbonRowTdValidation.Id = @"fdsReadonlyArea_fdsLongUTCPattern_tblLongUTCPattern_trLisbonRow_tdValidation";
                _fdsReadonlyAreaFdsLongUTCPatternTblLongUTCPatternTrLisbonRowTdValidation.CssClass = @"Validation";
                _fdsReadonlyAreaFdsLongUTCPatternTblLongUTCPatternTrLisbonRowTdValidation.ParentElement = _fdsReadonlyAreaFdsLongUTCPatternTblLongUTCPatternTrLisbonRow;
            }
        }

        /// <summary>
        /// Builds the Caracas row and its three cells. The row field is assigned and Cells is
        /// created before any cell initializer runs, so each cell can read this row as its
        /// ParentElement.
        /// </summary>
        public virtual void InitializeReadonlyAreaLongUTCPatternLongUTCPatternCaracasRowElement()
        {
            if (_fdsReadonlyAreaFdsLongUTCPatternTblLongUTCPatternTrCaracasRow == null)
            {
                _fdsReadonlyAreaFdsLongUTCPatternTblLongUTCPatternTrCaracasRow = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow(null);
                _fdsReadonlyAreaFdsLongUTCPatternTblLongUTCPatternTrCaracasRow.Controller = this;
                _fdsReadonlyAreaFdsLongUTCPatternTblLongUTCPatternTrCaracasRow.Id = @"fdsReadonlyArea_fdsLongUTCPattern_tblLongUTCPattern_trCaracasRow";
                _fdsReadonlyAreaFdsLongUTCPatternTblLongUTCPatternTrCaracasRow.ParentElement = _fdsReadonlyAreaFdsLongUTCPatternTblLongUTCPattern;
                _fdsReadonlyAreaFdsLongUTCPatternTblLongUTCPatternTrCaracasRow.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();

                // Label, field and validation are initialized and added in that order, which fixes
                // their order in Cells. Each Add follows its initializer so the field it reads is
                // no longer null.
                InitializeReadonlyAreaLongUTCPatternLongUTCPatternCaracasRowLabelElement();
                _fdsReadonlyAreaFdsLongUTCPatternTblLongUTCPatternTrCaracasRow.Cells.Add(_fdsReadonlyAreaFdsLongUTCPatternTblLongUTCPatternTrCaracasRowTdLabel);
                InitializeReadonlyAreaLongUTCPatternLongUTCPatternCaracasRowFieldElement();
                _fdsReadonlyAreaFdsLongUTCPatternTblLongUTCPatternTrCaracasRow.Cells.Add(_fdsReadonlyAreaFdsLongUTCPatternTblLongUTCPatternTrCaracasRowTdField);
                InitializeReadonlyAreaLongUTCPatternLongUTCPatternCaracasRowValidationElement();
                _fdsReadonlyAreaFdsLongUTCPatternTblLongUTCPatternTrCaracasRow.Cells.Add(_fdsReadonlyAreaFdsLongUTCPatternTblLongUTCPatternTrCaracasRowTdValidation);
            }
        }

        /// <summary>
        /// Creates the Caracas label cell with the "Label" CSS class and puts the Caracas label
        /// element inside it as its only child.
        /// </summary>
        public virtual void InitializeReadonlyAreaLongUTCPatternLongUTCPatternCaracasRowLabelElement()
        {
            if (_fdsReadonlyAreaFdsLongUTCPatternTblLongUTCPatternTrCaracasRowTdLabel == null)
            {
                _fdsReadonlyAreaFdsLongUTCPatternTblLongUTCPatternTrCaracasRowTdLabel = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null);
                _fdsReadonlyAreaFdsLongUTCPatternTblLongUTCPatternTrCaracasRowTdLabel.Controller = this;
                _fdsReadonlyAreaFdsLongUTCPatternTblLongUTCPatternTrCaracasRowTdLabel.Id = @"fdsReadonlyArea_fdsLongUTCPattern_tblLongUTCPattern_trCaracasRow_tdLabel";
                _fdsReadonlyAreaFdsLongUTCPatternTblLongUTCPatternTrCaracasRowTdLabel.CssClass = @"Label";
                _fdsReadonlyAreaFdsLongUTCPatternTblLongUTCPatternTrCaracasRowTdLabel.ParentElement = _fdsReadonlyAreaFdsLongUTCPatternTblLongUTCPatternTrCaracasRow;

                _fdsReadonlyAreaFdsLongUTCPatternTblLongUTCPatternTrCaracasRowTdLabel.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();

                InitializeReadonlyAreaLongUTCPatternLongUTCPatternCaracasRowLabelCaracasLabelElement();
                _fdsReadonlyAreaFdsLongUTCPatternTblLongUTCPatternTrCaracasRowTdLabel.ChildElements.Add(_fdsReadonlyAreaFdsLongUTCPatternTblLongUTCPatternTrCaracasRowTdLabelLblCaracasLabel);
            }
        }

        /// <summary>
        /// Creates the Caracas label element. All three of its texts are resolved from the
        /// perspective placeholder helpers using the key "CaracasLabel".
        /// </summary>
        public virtual void InitializeReadonlyAreaLongUTCPatternLongUTCPatternCaracasRowLabelCaracasLabelElement()
        {
            if (_fdsReadonlyAreaFdsLongUTCPatternTblLongUTCPatternTrCaracasRowTdLabelLblCaracasLabel == null)
            {
                _fdsReadonlyAreaFdsLongUTCPatternTblLongUTCPatternTrCaracasRowTdLabelLblCaracasLabel = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel(null);
                _fdsReadonlyAreaFdsLongUTCPatternTblLongUTCPatternTrCaracasRowTdLabelLblCaracasLabel.Controller = this;
                _fdsReadonlyAreaFdsLongUTCPatternTblLongUTCPatternTrCaracasRowTdLabelLblCaracasLabel.Id = @"fdsReadonlyArea_fdsLongUTCPattern_tblLongUTCPattern_trCaracasRow_tdLabel_lblCaracasLabel";
                _fdsReadonlyAreaFdsLongUTCPatternTblLongUTCPatternTrCaracasRowTdLabelLblCaracasLabel.ParentElement = _fdsReadonlyAreaFdsLongUTCPatternTblLongUTCPatternTrCaracasRowTdLabel;
                _fdsReadonlyAreaFdsLongUTCPatternTblLongUTCPatternTrCaracasRowTdLabelLblCaracasLabel.HelpText = InitializePerspectivePlaceholderHelpText(@"CaracasLabel");
                _fdsReadonlyAreaFdsLongUTCPatternTblLongUTCPatternTrCaracasRowTdLabelLblCaracasLabel.Title = InitializePerspectivePlaceholderToolTip(@"CaracasLabel");
                // The label itself is passed to the value helper along with the key. It is already
                // fully linked to the controller and its parent cell by this point.
                _fdsReadonlyAreaFdsLongUTCPatternTblLongUTCPatternTrCaracasRowTdLabelLblCaracasLabel.Text = InitializePerspectivePlaceholderValue(@"CaracasLabel", _fdsReadonlyAreaFdsLongUTCPatternTblLongUTCPatternTrCaracasRowTdLabelLblCaracasLabel);
                InitializePerspectivePlaceholderValue(@"CaracasLabel", _fdsReadonlyAreaFdsLongUTCPatternTblLongUTCPatternTrCaracasRowTdLabelLblCaracasLabel );
            }
        }

        /// <summary>
        /// Same shape as the Lisbon field cell: it creates the cell, links it to the Caracas row,
        /// then initializes the Caracas box and adds it as the only child.
        /// </summary>
        public virtual void InitializeReadonlyAreaLongUTCPatternLongUTCPatternCaracasRowFieldElement()
        {
            if (_fdsReadonlyAreaFdsLongUTCPatternTblLongUTCPatternTrCaracasRowTdField == null)
            {
                _fdsReadonlyAreaFdsLongUTCPatternTblLongUTCPatternTrCaracasRowTdField = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null);
                _fdsReadonlyAreaFdsLongUTCPatternTblLongUTCPatternTrCaracasRowTdField.Controller = this;
                _fdsReadonlyAreaFdsLongUTCPatternTblLongUTCPatternTrCaracasRowTdField.Id = @"fdsReadonlyArea_fdsLongUTCPattern_tblLongUTCPattern_trCaracasRow_tdField";
                _fdsReadonlyAreaFdsLongUTCPatternTblLongUTCPatternTrCaracasRowTdField.CssClass = @"Field";
                _fdsReadonlyAreaFdsLongUTCPatternTblLongUTCPatternTrCaracasRowTdField.ParentElement = _fdsReadonlyAreaFdsLongUTCPatternTblLongUTCPatternTrCaracasRow;

                _fdsReadonlyAreaFdsLongUTCPatternTblLongUTCPatternTrCaracasRowTdField.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();

                InitializeCaracasLongUTCPatternBoxElement();
                _fdsReadonlyAreaFdsLongUTCPatternTblLongUTCPatternTrCaracasRowTdField.ChildElements.Add(_dtmbCaracasLongUTCPatternBox);
            }
        }

        /// <summary>
        /// Creates the Caracas date-time box. It matches the Lisbon box in model binding, pattern,
        /// read-only state and working-hours check, and differs only in Id, Name, ViewData key and
        /// time zone code.
        /// </summary>
        public virtual void InitializeCaracasLongUTCPatternBoxElement()
        {
            if (_dtmbCaracasLongUTCPatternBox == null)
            {
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper helpTextWrapper = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(@"");

                _dtmbCaracasLongUTCPatternBox = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDateTimeBox(@"AlraBex.ViewElements.DateTimeBoxTests.dtmbCaracasLongUTCPatternBox");
                _dtmbCaracasLongUTCPatternBox.Controller = this;
                _dtmbCaracasLongUTCPatternBox.Id = @"dtmbCaracasLongUTCPatternBox";
                _dtmbCaracasLongUTCPatternBox.Name = @"dtmbCaracasLongUTCPatternBox";
                _dtmbCaracasLongUTCPatternBox.ValueNode = () => Model.UtcDateTime;
                _dtmbCaracasLongUTCPatternBox.IsEnabled = false;
                _dtmbCaracasLongUTCPatternBox.HelpText = helpTextWrapper;
                _dtmbCaracasLongUTCPatternBox.Title = helpTextWrapper;
                _dtmbCaracasLongUTCPatternBox.Value = Model.UtcDateTime;
                // The zone is given as a Windows time zone identifier string rather than as "UTC".
                // The same UTC model value is therefore shown shifted into that zone.
                _dtmbCaracasLongUTCPatternBox.TimeZoneCode = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Venezuela Standard Time");
                _dtmbCaracasLongUTCPatternBox.Pattern = Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDateBox.DatePattern.LongUTCPattern;
                _dtmbCaracasLongUTCPatternBox.ValidateWorkingHours = new Fenlalio.CommonLibrary.MvcLib.Expressions.BooleanValueWrapper(ValidateWorkingHours(_dtmbCaracasLongUTCPatternBox, @"Model_UtcDateTime"));
                // This writes NodeId on the same Model.UtcDateTime instance the Lisbon box uses.
                // Whichever box is initialized later leaves its own "_txt" identifier on the model
                // value. For example, Lisbon then Caracas leaves dtmbCaracasLongUTCPatternBox_txt.
                if (!object.ReferenceEquals(Model.UtcDateTime, null) && Model.UtcDateTime.IsEnabled)
                {
                    Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier dtmbCaracasLongUTCPatternBoxNodeId = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(Model.UtcDateTime);
                    dtmbCaracasLongUTCPatternBoxNodeId.Name = @"dtmbCaracasLongUTCPatternBox_txt";
                    Model.UtcDateTime.NodeId = dtmbCaracasLongUTCPatternBoxNodeId;
                }

                ViewData[@"dtmbCaracasLongUTCPatternBox"] = _dtmbCaracasLongUTCPatternBox;
            }
        }

        /// <summary>
        /// Creates the Caracas row's validation cell, mirroring the Lisbon one: it gets the
        /// "Validation" CSS class, a link to the Caracas row, and no child collection.
        /// </summary>
        public virtual void InitializeReadonlyAreaLongUTCPatternLongUTCPatternCaracasRowValidationElement()
        {
            if (_fdsReadonlyAreaFdsLongUTCPatternTblLongUTCPatternTrCaracasRowTdValidation == null)
            {
                _fdsReadonlyAreaFdsLongUTCPatternTblLongUTCPatternTrCaracasRowTdValidation = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null);
                _fdsReadonlyAreaFdsLongUTCPatternTblLongUTCPatternTrCaracasRowTdValidation.Controller = this;
                _fdsReadonlyAreaFdsLongUTCPatternTblLongUTCPatternTrCaracasRowTdValidation.Id = @"fdsReadonlyArea_fdsLongUTCPattern_tblLongUTCPattern_trCaracasRow_tdValidation";
                _fdsReadonlyAreaFdsLongUTCPatternTblLongUTCPatternTrCaracasRowTdValidation.CssClass = @"Validation";
                _fdsReadonlyAreaFdsLongUTCPatternTblLongUTCPatternTrCaracasRowTdValidation.ParentElement = _fdsReadonlyAreaFdsLongUTCPatternTblLongUTCPatternTrCaracasRow;
            }
        }

        /// <summary>
        /// Builds the Zagreb row with the same pattern as the Caracas row: assign the row, create
        /// Cells, then initialize and add the label, field and validation cells in that order.
        /// </summary>
        public virtual void InitializeReadonlyAreaLongUTCPatternLongUTCPatternZagrebRowElement()
        {
            if (_fdsReadonlyAreaFdsLongUTCPatternTblLongUTCPatternTrZagrebRow == null)
            {
                _fdsReadonlyAreaFdsLongUTCPatternTblLongUTCPatternTrZagrebRow = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow(null);
                _fdsReadonlyAreaFdsLongUTCPatternTblLongUTCPatternTrZagrebRow.Controller = this;
                _fdsReadonlyAreaFdsLongUTCPatternTblLongUTCPatternTrZagrebRow.Id = @"fdsReadonlyArea_fdsLongUTCPattern_tblLongUTCPattern_trZagrebRow";
                _fdsReadonlyAreaFdsLongUTCPatternTblLongUTCPatternTrZagrebRow.ParentElement = _fdsReadonlyAreaFdsLongUTCPatternTblLongUTCPattern;
                _fdsReadonlyAreaFdsLongUTCPatternTblLongUTCPatternTrZagrebRow.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();

                InitializeReadonlyAreaLongUTCPatternLongUTCPatternZagrebRowLabelElement();
                _fdsReadonlyAreaFdsLongUTCPatternTblLongUTCPatternTrZagrebRow.Cells.Add(_fdsReadonlyAreaFdsLongUTCPatternTblLongUTCPatternTrZagrebRowTdLabel);
                InitializeReadonlyAreaLongUTCPatternLongUTCPatternZagrebRowFieldElement();
                _fdsReadonlyAreaFdsLongUTCPatternTblLongUTCPatternTrZagrebRow.Cells.Add(_fdsReadonlyAreaFdsLongUTCPatternTblLongUTCPatternTrZagrebRowTdField);
                InitializeReadonlyAreaLongUTCPatternLongUTCPatternZagrebRowValidationElement();
                _fdsReadonlyAreaFdsLongUTCPatternTblLongUTCPatternTrZagrebRow.Cells.Add(_fdsReadonlyAreaFdsLongUTCPatternTblLongUTCPatternTrZagrebRowTdValidation);
            }
        }

        /// <summary>
        /// Creates the Zagreb label cell and adds the Zagreb label element as its single child. Its
        /// ChildElements collection is created first so that the Add can succeed.
        /// </summary>
        public virtual void InitializeReadonlyAreaLongUTCPatternLongUTCPatternZagrebRowLabelElement()
        {
            if (_fdsReadonlyAreaFdsLongUTCPatternTblLongUTCPatternTrZagrebRowTdLabel == null)
            {
                _fdsReadonlyAreaFdsLongUTCPatternTblLongUTCPatternTrZagrebRowTdLabel = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null);
                _fdsReadonlyAreaFdsLongUTCPatternTblLongUTCPatternTrZagrebRowTdLabel.Controller = this;
                _fdsReadonlyAreaFdsLongUTCPatternTblLongUTCPatternTrZagrebRowTdLabel.Id = @"fdsReadonlyArea_fdsLongUTCPattern_tblLongUTCPattern_trZagrebRow_tdLabel";
                _fdsReadonlyAreaFdsLongUTCPatternTblLongUTCPatternTrZagrebRowTdLabel.CssClass = @"Label";
                _fdsReadonlyAreaFdsLongUTCPatternTblLongUTCPatternTrZagrebRowTdLabel.ParentElement = _fdsReadonlyAreaFdsLongUTCPatternTblLongUTCPatternTrZagrebRow;

                _fdsReadonlyAreaFdsLongUTCPatternTblLongUTCPatternTrZagrebRowTdLabel.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();

                InitializeReadonlyAreaLongUTCPatternLongUTCPatternZagrebRowLabelZagrebLabelElement();
                _fdsReadonlyAreaFdsLongUTCPatternTblLongUTCPatternTrZagrebRowTdLabel.ChildElements.Add(_fdsReadonlyAreaFdsLongUTCPatternTblLongUTCPatternTrZagrebRowTdLabelLblZagrebLabel);
            }
        }
    }
}
