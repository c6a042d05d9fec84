/*
 * Lazily builds part of a read-only date/time test page as a tree of view elements: the Zagreb
 * row's label text, field cell, date-time box and validation cell, the whole Beijing row, and the
 * LongUTC fieldset. Each initializer creates its element only while its backing field is null,
 * sets Controller, Id and ParentElement, and, for a container, creates a child collection, calls
 * each child's initializer and then adds that child's field. A parent therefore assigns its own
 * field before its children run, so their ParentElement points at it. Both date-time boxes show
 * the same Model.UtcDateTime in different time zones and are stored in ViewData.
 */
#pragma warning disable 1591
using System;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;

namespace AlraBex.Mvc.ViewElements.Controllers.Generated
{
    public abstract partial class DateTimeBoxTestsControllerGenerated : AlraBexControllerBase<AlraBex.Mvc.ViewElements.Models.DateTimeBoxTestsModel>
    {
        ///<summary>
        ///Initializes the _fdsReadonlyAreaFdsShortUTCPatternTblShortUTCPatternTrZagrebRowTdLabelLblZagrebLabel field
        ///</summary>
        public virtual void InitializeReadonlyAreaShortUTCPatternShortUTCPatternZagrebRowLabelZagrebLabelElement()
        {
            // The null check makes the method idempotent: a second call keeps the first label
            // instance and changes nothing.
            if (_fdsReadonlyAreaFdsShortUTCPatternTblShortUTCPatternTrZagrebRowTdLabelLblZagrebLabel == null)
            {
                // ParentElement reads the label cell's field at this moment, so if the cell has
                // not been created yet the label's parent stays null.
                _fdsReadonlyAreaFdsShortUTCPatternTblShortUTCPatternTrZagrebRowTdLabelLblZagrebLabel = new MVCViewLabel((string)null)
                {
                    Controller = this,
                    Id = "fdsReadonlyArea_fdsShortUTCPattern_tblShortUTCPattern_trZagrebRow_tdLabel_lblZagrebLabel",
                    ParentElement = _fdsReadonlyAreaFdsShortUTCPatternTblShortUTCPatternTrZagrebRowTdLabel,
                    HelpText = InitializePerspectivePlaceholderHelpText("ZagrebLabel"),
                    Title = InitializePerspectivePlaceholderToolTip("ZagrebLabel"),
                };
                // The visible text comes from the "ZagrebLabel" placeholder key, resolved against
                // the label just built; help text and tooltip use the same key.
                _fdsReadonlyAreaFdsShortUTCPatternTblShortUTCPatternTrZagrebRowTdLabelLblZagrebLabel.Text = InitializePerspectivePlaceholderValue("ZagrebLabel",
                    _fdsReadonlyAreaFdsShortUTCPatternTblShortUTCPatternTrZagrebRowTdLabelLblZagrebLabel);
                InitializePerspectivePlaceholderValue("ZagrebLabel", _fdsReadonlyAreaFdsShortUTCPatternTblShortUTCPatternTrZagrebRowTdLabelLblZagrebLabel);
            }
        }
        ///<summary>
        ///Initializes the _fdsReadonlyAreaFdsShortUTCPatternTblShortUTCPatternTrZagrebRowTdField field
        ///</summary>
        public virtual void InitializeReadonlyAreaShortUTCPatternShortUTCPatternZagrebRowFieldElement()
        {
            // The Field cell holds the Zagreb date-time box; like the other initializers, it runs
            // only once.
            if (_fdsReadonlyAreaFdsShortUTCPatternTblShortUTCPatternTrZagrebRowTdField == null)
            {
                _fdsReadonlyAreaFdsShortUTCPatternTblShortUTCPatternTrZagrebRowTdField = new MVCViewTableCell((string)null)
                {
                    Controller = this,
                    Id = "fdsReadonlyArea_fdsShortUTCPattern_tblShortUTCPattern_trZagrebRow_tdField",
                    CssClass = "Field",
                    ParentElement = _fdsReadonlyAreaFdsShortUTCPatternTblShortUTCPatternTrZagrebRow
                };
                // The collection must exist before the child is added, and each build replaces any
                // child list with a fresh one holding exactly the box.
                _fdsReadonlyAreaFdsShortUTCPatternTblShortUTCPatternTrZagrebRowTdField.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // This must run before the Add below, because _dtmbZagrebShortUTCPatternBox stays
                // null until the box initializer assigns it; if the box already exists, the call
                // does nothing and the existing instance is added.
                InitializeZagrebShortUTCPatternBoxElement();
                _fdsReadonlyAreaFdsShortUTCPatternTblShortUTCPatternTrZagrebRowTdField.ChildElements.Add(_dtmbZagrebShortUTCPatternBox);
            }
        }
        ///<summary>
        ///Initializes the _dtmbZagrebShortUTCPatternBox field
        ///</summary>
        public virtual void InitializeZagrebShortUTCPatternBoxElement()
        {
            // The box is built once; later calls keep it and skip the ViewData and NodeId work
            // below.
            if (_dtmbZagrebShortUTCPatternBox == null)
            {
                // One empty-string wrapper is shared by HelpText and Title, so the box shows no
                // help text or tooltip.
                IValueWrapper<string> nullString = new StringValueWrapper(String.Empty);
                // The box is disabled, shows Model.UtcDateTime with the short UTC pattern, and
                // converts it through the Windows time zone id "Central European Standard Time".
                _dtmbZagrebShortUTCPatternBox = new MVCViewDateTimeBox("AlraBex.ViewElements.DateTimeBoxTests.dtmbZagrebShortUTCPatternBox")
                {
                    Controller = this,
                    Id = "dtmbZagrebShortUTCPatternBox",
                    Name = "dtmbZagrebShortUTCPatternBox",
                    ValueNode = delegate
                    {
                        // ValueNode re-reads Model on each call, whereas Value keeps the node that
                        // Model.UtcDateTime held when the box was built.
                        return Model.UtcDateTime;
                    },
                    IsEnabled = false,
                    HelpText = nullString,
                    Title = nullString,
                    Value = Model.UtcDateTime,
                    TimeZoneCode = new StringValueWrapper("Central European Standard Time"),
                    Pattern = MVCViewDateBox.DatePattern.ShortUTCPattern,
                };
                // Working-hours validation is resolved only after construction, because
                // ValidateWorkingHours receives the finished box with the model key
                // "Model_UtcDateTime", and its boolean result is wrapped.
                _dtmbZagrebShortUTCPatternBox.ValidateWorkingHours = new BooleanValueWrapper(ValidateWorkingHours(_dtmbZagrebShortUTCPatternBox, "Model_UtcDateTime"));
                // ReferenceEquals tests for null without going through any == overload on the node
                // type; with a null node the NodeId step is skipped.
                if (!ReferenceEquals(Model.UtcDateTime, null))
                {
                    // Only an enabled node gets a NodeId; a disabled one keeps whatever it had.
                    if (Model.UtcDateTime.IsEnabled)
                    {
                        // The identifier wraps the model node itself and is named after the box's
                        // text input, "dtmbZagrebShortUTCPatternBox_txt".
                        MVCViewElementNodeIdentifier id = new MVCViewElementNodeIdentifier(Model.UtcDateTime);
                        id.Name = "dtmbZagrebShortUTCPatternBox_txt";
                        Model.UtcDateTime.NodeId = id;
                    }
                }
                // Storing the box under its Name makes it available to the view through ViewData.
                ViewData["dtmbZagrebShortUTCPatternBox"] = _dtmbZagrebShortUTCPatternBox;
            }
        }
        ///<summary>
        ///Initializes the _fdsReadonlyAreaFdsShortUTCPatternTblShortUTCPatternTrZagrebRowTdValidation field
        ///</summary>
        public virtual void InitializeReadonlyAreaShortUTCPatternShortUTCPatternZagrebRowValidationElement()
        {
            // The validation cell is the row's third cell and gets no children here.
            if (_fdsReadonlyAreaFdsShortUTCPatternTblShortUTCPatternTrZagrebRowTdValidation == null)
            {
                _fdsReadonlyAreaFdsShortUTCPatternTblShortUTCPatternTrZagrebRowTdValidation = new MVCViewTableCell((string)null)
                {
                    Controller = this,
                    Id = "fdsReadonlyArea_fdsShortUTCPattern_tblShortUTCPattern_trZagrebRow_tdValidation",
                    CssClass = "Validation",
                    ParentElement = _fdsReadonlyAreaFdsShortUTCPatternTblShortUTCPatternTrZagrebRow
                };
            }
        }
        ///<summary>
        ///Initializes the _fdsReadonlyAreaFdsShortUTCPatternTblShortUTCPatternTrBeijingRow field
        ///</summary>
        public virtual void InitializeReadonlyAreaShortUTCPatternShortUTCPatternBeijingRowElement()
        {
            // The Beijing row's field is assigned before its cells are built, so each cell's
            // ParentElement refers to this row.
            if (_fdsReadonlyAreaFdsShortUTCPatternTblShortUTCPatternTrBeijingRow == null)
            {
                _fdsReadonlyAreaFdsShortUTCPatternTblShortUTCPatternTrBeijingRow = new MVCViewTableRow((string)null)
                {
                    Controller = this,
                    Id = "fdsReadonlyArea_fdsShortUTCPattern_tblShortUTCPattern_trBeijingRow",
                    ParentElement = _fdsReadonlyAreaFdsShortUTCPatternTblShortUTCPattern
                };
                // Cells are added in the order label, field, validation, and this order is the
                // order of the row's cell collection.
                _fdsReadonlyAreaFdsShortUTCPatternTblShortUTCPatternTrBeijingRow.Cells = new MVCViewTableCellCollection();
                // Each cell initializer must run before its Add, since the cell field is null
                // until it is assigned there.
                InitializeReadonlyAreaShortUTCPatternShortUTCPatternBeijingRowLabelElement();
                _fdsReadonlyAreaFdsShortUTCPatternTblShortUTCPatternTrBeijingRow.Cells.Add(_fdsReadonlyAreaFdsShortUTCPatternTblShortUTCPatternTrBeijingRowTdLabel);
                InitializeReadonlyAreaShortUTCPatternShortUTCPatternBeijingRowFieldElement();
                _fdsReadonlyAreaFdsShortUTCPatternTblShortUTCPatternTrBeijingRow.Cells.Add(_fdsReadonlyAreaFdsShortUTCPatternTblShortUTCPatternTrBeijingRowTdField);
                InitializeReadonlyAreaShortUTCPatternShortUTCPatternBeijingRowValidationElement();
                _fdsReadonlyAreaFdsShortUTCPatternTblShortUTCPatternTrBeijingRow.Cells.Add(_fdsReadonlyAreaFdsShortUTCPatternTblShortUTCPatternTrBeijingRowTdValidation);
            }
        }
        ///<summary>
        ///Initializes the _fdsReadonlyAreaFdsShortUTCPatternTblShortUTCPatternTrBeijingRowTdLabel field
        ///</summary>
        public virtual void InitializeReadonlyAreaShortUTCPatternShortUTCPatternBeijingRowLabelElement()
        {
            // The label cell gets CssClass "Label" and holds only the Beijing label.
            if (_fdsReadonlyAreaFdsShortUTCPatternTblShortUTCPatternTrBeijingRowTdLabel == null)
            {
                _fdsReadonlyAreaFdsShortUTCPatternTblShortUTCPatternTrBeijingRowTdLabel = new MVCViewTableCell((string)null)
                {
                    Controller = this,
                    Id = "fdsReadonlyArea_fdsShortUTCPattern_tblShortUTCPattern_trBeijingRow_tdLabel",
                    CssClass = "Label",
                    ParentElement = _fdsReadonlyAreaFdsShortUTCPatternTblShortUTCPatternTrBeijingRow
                };
                _fdsReadonlyAreaFdsShortUTCPatternTblShortUTCPatternTrBeijingRowTdLabel.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The label initializer needs this cell's field to be set already, because it uses
                // that field as its ParentElement.
                InitializeReadonlyAreaShortUTCPatternShortUTCPatternBeijingRowLabelBeijingLabelElement();
                _fdsReadonlyAreaFdsShortUTCPatternTblShortUTCPatternTrBeijingRowTdLabel.ChildElements.Add(_fdsReadonlyAreaFdsShortUTCPatternTblShortUTCPatternTrBeijingRowTdLabelLblBeijingLabel);
            }
        }
        ///<summary>
        ///Initializes the _fdsReadonlyAreaFdsShortUTCPatternTblShortUTCPatternTrBeijingRowTdLabelLblBeijingLabel field
        ///</summary>
        public virtual void InitializeReadonlyAreaShortUTCPatternShortUTCPatternBeijingRowLabelBeijingLabelElement()
        {
            // This label mirrors the Zagreb label but uses the "BeijingLabel" placeholder key for
            // its help text, tooltip and text.
            if (_fdsReadonlyAreaFdsShortUTCPatternTblShortUTCPatternTrBeijingRowTdLabelLblBeijingLabel == null)
            {
                _fdsReadonlyAreaFdsShortUTCPatternTblShortUTCPatternTrBeijingRowTdLabelLblBeijingLabel = new MVCViewLabel((string)null)
                {
                    Controller = this,
                    Id = "fdsReadonlyArea_fdsShortUTCPattern_tblShortUTCPattern_trBeijingRow_tdLabel_lblBeijingLabel",
                    ParentElement = _fdsReadonlyAreaFdsShortUTCPatternTblShortUTCPatternTrBeijingRowTdLabel,
                    HelpText = InitializePerspectivePlaceholderHelpText("BeijingLabel"),
                    Title = InitializePerspectivePlaceholderToolTip("BeijingLabel"),
                };
                // The label text is looked up with the "BeijingLabel" key against the label just
                // built.
                _fdsReadonlyAreaFdsShortUTCPatternTblShortUTCPatternTrBeijingRowTdLabelLblBeijingLabel.Text = InitializePerspectivePlaceholderValue("BeijingLabel",
                    _fdsReadonlyAreaFdsShortUTCPatternTblShortUTCPatternTrBeijingRowTdLabelLblBeijingLabel);
                InitializePerspectivePlaceholderValue("BeijingLabel", _fdsReadonlyAreaFdsShortUTCPatternTblShortUTCPatternTrBeijingRowTdLabelLblBeijingLabel);
            }
        }
        ///<summary>
        ///Initializes the _fdsReadonlyAreaFdsShortUTCPatternTblShortUTCPatternTrBeijingRowTdField field
        ///</summary>
        public virtual void InitializeReadonlyAreaShortUTCPatternShortUTCPatternBeijingRowFieldElement()
        {
            // The Field cell holds the Beijing date-time box, which is created by the call below.
            if (_fdsReadonlyAreaFdsShortUTCPatternTblShortUTCPatternTrBeijingRowTdField == null)
            {
                _fdsReadonlyAreaFdsShortUTCPatternTblShortUTCPatternTrBeijingRowTdField = new MVCViewTableCell((string)null)
                {
                    Controller = this,
                    Id = "fdsReadonlyArea_fdsShortUTCPattern_tblShortUTCPattern_trBeijingRow_tdField",
                    CssClass = "Field",
                    ParentElement = _fdsReadonlyAreaFdsShortUTCPatternTblShortUTCPatternTrBeijingRow
                };
                _fdsReadonlyAreaFdsShortUTCPatternTblShortUTCPatternTrBeijingRowTdField.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // This must run before the Add, since _dtmbBeijingShortUTCPatternBox stays null
                // until the call assigns it.
                InitializeBeijingShortUTCPatternBoxElement();
                _fdsReadonlyAreaFdsShortUTCPatternTblShortUTCPatternTrBeijingRowTdField.ChildElements.Add(_dtmbBeijingShortUTCPatternBox);
            }
        }
        ///<summary>
        ///Initializes the _dtmbBeijingShortUTCPatternBox field
        ///</summary>
        public virtual void InitializeBeijingShortUTCPatternBoxElement()
        {
            if (_dtmbBeijingShortUTCPatternBox == null)
            {
                IValueWrapper<string> nullString = new StringValueWrapper(String.Empty);
                // This box differs from the Zagreb box only in its ids and in its time zone,
                // "China Standard Time", so one UTC value is shown in two zones.
                _dtmbBeijingShortUTCPatternBox = new MVCViewDateTimeBox("AlraBex.ViewElements.DateTimeBoxTests.dtmbBeijingShortUTCPatternBox")
                {
                    Controller = this,
                    Id = "dtmbBeijingShortUTCPatternBox",
                    Name = "dtmbBeijingShortUTCPatternBox",
                    ValueNode = delegate
                    {
                        // The box reads the same model node as the Zagreb box, so both boxes
                        // display and name the same value.
                        return Model.UtcDateTime;
                    },
                    IsEnabled = false,
                    HelpText = nullString,
                    Title = nullString,
                    Value = Model.UtcDateTime,
                    TimeZoneCode = new StringValueWrapper("China Standard Time"),
                    Pattern = MVCViewDateBox.DatePattern.ShortUTCPattern,
                };
                // As with the Zagreb box, working-hours validation is computed from the finished
                // box and the key "Model_UtcDateTime".
                _dtmbBeijingShortUTCPatternBox.ValidateWorkingHours = new BooleanValueWrapper(ValidateWorkingHours(_dtmbBeijingShortUTCPatternBox, "Model_UtcDateTime"));
                if (!ReferenceEquals(Model.UtcDateTime, null))
                {
                    // Only an enabled node gets a new NodeId.
                    if (Model.UtcDateTime.IsEnabled)
                    {
                        MVCViewElementNodeIdentifier id = new MVCViewElementNodeIdentifier(Model.UtcDateTime);
                        id.Name = "dtmbBeijingShortUTCPatternBox_txt";
                        // The two boxes share Model.UtcDateTime, so when the node is enabled the
                        // box built later sets the final name: Zagreb then Beijing leaves
                        // "dtmbBeijingShortUTCPatternBox_txt".
                        Model.UtcDateTime.NodeId = id;
                    }
                }
                // The ViewData key matches the box's Id and Name.
                ViewData["dtmbBeijingShortUTCPatternBox"] = _dtmbBeijingShortUTCPatternBox;
            }
        }
        ///<summary>
        ///Initializes the _fdsReadonlyAreaFdsShortUTCPatternTblShortUTCPatternTrBeijingRowTdValidation field
        ///</summary>
        public virtual void InitializeReadonlyAreaShortUTCPatternShortUTCPatternBeijingRowValidationElement()
        {
            // The validation cell closes the Beijing row and has no child elements here.
            if (_fdsReadonlyAreaFdsShortUTCPatternTblShortUTCPatternTrBeijingRowTdValidation == null)
            {
                _fdsReadonlyAreaFdsShortUTCPatternTblShortUTCPatternTrBeijingRowTdValidation = new MVCViewTableCell((string)null)
                {
                    Controller = this,
                    Id = "fdsReadonlyArea_fdsShortUTCPattern_tblShortUTCPattern_trBeijingRow_tdValidation",
                    CssClass = "Validation",
                    ParentElement = _fdsReadonlyAreaFdsShortUTCPatternTblShortUTCPatternTrBeijingRow
                };
            }
        }
        ///<summary>
        ///Initializes the _fdsReadonlyAreaFdsLongUTCPattern field
        ///</summary>
        public virtual void InitializeReadonlyAreaLongUTCPatternElement()
        {
            // The LongUTC fieldset is built once and hangs under the read-only area.
            if (_fdsReadonlyAreaFdsLongUTCPattern == null)
            {
                // One wrapper holding "LongUTC Pattern" supplies the fieldset's help text, title
                // and legend.
                IValueWrapper<string> localString = new StringValueWrapper("LongUTC Pattern");
                _fdsReadonlyAreaFdsLongUTCPattern = new MVCViewFieldSet("AlraBex.ViewElements.DateTimeBoxTests.fdsReadonlyArea_fdsLongUTCPattern")
                {
                    Controller = this,
                    Id = "fdsReadonlyArea_fdsLongUTCPattern",
                    ParentElement = _fdsReadonlyArea,
                    HelpText = localString,
                    Title = localString,
                    Legend = localString,
                    SentenceCode = "AlraBex.ViewElements.DateTimeBoxTests.fdsReadonlyArea_fdsLongUTCPattern.ScreenElementHelpText"
                };
                _fdsReadonlyAreaFdsLongUTCPattern.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The table initializer must run before the Add, because the table field is null
                // until that call assigns it.
                InitializeReadonlyAreaLongUTCPatternLongUTCPatternElement();
                _fdsReadonlyAreaFdsLongUTCPattern.ChildElements.Add(_fdsReadonlyAreaFdsLongUTCPatternTblLongUTCPattern);
            }
        }
    }
}
#pragma warning restore 1591
