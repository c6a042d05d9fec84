/*
 * Builds, on demand, part of the read-only view tree of a date-time test screen: the Zagreb row's
 * label, field and validation cells inside the long UTC pattern table, the whole Beijing row of
 * that table, and the "Long Pattern" fieldset. Each initializer checks its backing field for null
 * and creates the element with its id, CSS class and parent. It then calls its children's
 * initializers and adds the fields they fill to its own collection, so a row method builds its
 * entire subtree. The two date-time boxes show the same model node, Model.UtcDateTime, disabled,
 * in different time zones, and each is also stored in ViewData under its id. All elements live in
 * instance fields of the partial controller, and a second call finds the field set and does
 * nothing.
 */
using System;
using System.Web;
using System.Web.Mvc;
using System.Web.UI.WebControls;


using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;

using AlraBex.Mvc.ViewElements.Models;

namespace AlraBex.Mvc.ViewElements.Controllers.Generated
{
    /// <summary>
    /// AlraBexControllerBase subclass for managing DateTimeBoxTests.
    /// </summary>
    public abstract partial class DateTimeBoxTestsControllerGenerated : AlraBexControllerBase<DateTimeBoxTestsModel>
    {
        /// <summary>
        /// Creates the Zagreb label text element inside the Zagreb label cell; help text, tooltip
        /// and text are all looked up by the same key, "ZagrebLabel".
        /// </summary>
        public virtual void InitializeReadonlyAreaLongUTCPatternLongUTCPatternZagrebRowLabelZagrebLabelElement()
        {
            if (_fdsReadonlyAreaFdsLongUTCPatternTblLongUTCPatternTrZagrebRowTdLabelLblZagrebLabel == null)
            {
                // ParentElement is read from the label cell field at this moment, so the cell must
                // already exist for the label to get a non-null parent.
                _fdsReadonlyAreaFdsLongUTCPatternTblLongUTCPatternTrZagrebRowTdLabelLblZagrebLabel = new MVCViewLabel(null)
                {
                    Controller = this,
                    Id = "fdsReadonlyArea_fdsLongUTCPattern_tblLongUTCPattern_trZagrebRow_tdLabel_lblZagrebLabel",
                    ParentElement = _fdsReadonlyAreaFdsLongUTCPatternTblLongUTCPatternTrZagrebRowTdLabel,
                    HelpText = InitializePerspectivePlaceholderHelpText("ZagrebLabel"), 
                    Title = InitializePerspectivePlaceholderToolTip("ZagrebLabel")
                };
                // Text is set after construction because the lookup is passed the label object
                // itself, which cannot be referenced inside its own object initializer.
                _fdsReadonlyAreaFdsLongUTCPatternTblLongUTCPatternTrZagrebRowTdLabelLblZagrebLabel.Text = InitializePerspectivePlaceholderValue("ZagrebLabel", _fdsReadonlyAreaFdsLongUTCPatternTblLongUTCPatternTrZagrebRowTdLabelLblZagrebLabel);
                InitializePerspectivePlaceholderValue("ZagrebLabel", _fdsReadonlyAreaFdsLongUTCPatternTblLongUTCPatternTrZagrebRowTdLabelLblZagrebLabel);
            }
        }
        
        /// <summary>
        /// Field cell of the Zagreb row, with CSS class "Field"; its only child is the Zagreb
        /// date-time box.
        /// </summary>
        public virtual void InitializeReadonlyAreaLongUTCPatternLongUTCPatternZagrebRowFieldElement()
        {
            if (_fdsReadonlyAreaFdsLongUTCPatternTblLongUTCPatternTrZagrebRowTdField == null)
            {
                _fdsReadonlyAreaFdsLongUTCPatternTblLongUTCPatternTrZagrebRowTdField = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "fdsReadonlyArea_fdsLongUTCPattern_tblLongUTCPattern_trZagrebRow_tdField", 
                    CssClass = "Field",
                    ParentElement = _fdsReadonlyAreaFdsLongUTCPatternTblLongUTCPatternTrZagrebRow
                };
                // The child collection must exist before Add. The box initializer runs first so
                // that the box field is set when it is added; if the box was already built, the
                // existing instance is added.
                _fdsReadonlyAreaFdsLongUTCPatternTblLongUTCPatternTrZagrebRowTdField.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeZagrebLongUTCPatternBoxElement();
                _fdsReadonlyAreaFdsLongUTCPatternTblLongUTCPatternTrZagrebRowTdField.ChildElements.Add(_dtmbZagrebLongUTCPatternBox);
            }
        }
        
        /// <summary>
        /// Builds the disabled Zagreb box bound to Model.UtcDateTime, shown with the long UTC
        /// pattern in the Windows time zone "Central European Standard Time".
        /// </summary>
        public virtual void InitializeZagrebLongUTCPatternBoxElement()
        {
            if (_dtmbZagrebLongUTCPatternBox == null)
            {
                // One empty wrapper instance serves as both the help text and the title.
                StringValueWrapper emptyText = new StringValueWrapper("");
                // ValueNode is a lambda, so it reads Model.UtcDateTime each time it is invoked,
                // while Value holds the node as it is now, cast to IValueWrapper<DateTime?>.
                _dtmbZagrebLongUTCPatternBox = new MVCViewDateTimeBox("AlraBex.ViewElements.DateTimeBoxTests.dtmbZagrebLongUTCPatternBox")
                {
                    Controller = this,
                    Id = "dtmbZagrebLongUTCPatternBox",
                    Name = "dtmbZagrebLongUTCPatternBox",
                    ValueNode = () => Model.UtcDateTime,
                    IsEnabled = false,
                    HelpText = emptyText,
                    Title = emptyText,
                    Value = ((IValueWrapper<DateTime?>)(Model.UtcDateTime)),
                    TimeZoneCode = new StringValueWrapper(("Central European Standard Time")),
                    Pattern = MVCViewDateBox.DatePattern.LongUTCPattern
                };
                // The working-hours flag is computed after construction because
                // ValidateWorkingHours is given the box itself together with the key
                // "Model_UtcDateTime".
                _dtmbZagrebLongUTCPatternBox.ValidateWorkingHours = new BooleanValueWrapper(ValidateWorkingHours(_dtmbZagrebLongUTCPatternBox, "Model_UtcDateTime"));
                // The cast to object makes != a plain reference comparison that ignores any
                // operator overload on the node type; && short-circuits, so IsEnabled is never
                // read on a null node, and a null or disabled node gets no identifier.
                if (((object)(Model.UtcDateTime) != null) && Model.UtcDateTime.IsEnabled)
                {
                    // The identifier name is the box id plus "_txt", giving
                    // "dtmbZagrebLongUTCPatternBox_txt".
                    MVCViewElementNodeIdentifier nodeIdentifier = new MVCViewElementNodeIdentifier(Model.UtcDateTime)
                    {
                        Name = "dtmbZagrebLongUTCPatternBox_txt"
                    };
                    // NodeId belongs to the model node that both boxes share, so the Beijing box
                    // initializer, which writes the same property, replaces this value if it runs
                    // afterwards.
                    Model.UtcDateTime.NodeId = nodeIdentifier;
                }
                // Stores the box in ViewData under its id, so the view can fetch it with the key
                // "dtmbZagrebLongUTCPatternBox".
                ViewData["dtmbZagrebLongUTCPatternBox"] = _dtmbZagrebLongUTCPatternBox;
            }
        }
        
        /// <summary>
        /// Validation cell of the Zagreb row, with CSS class "Validation"; unlike the label and
        /// field cells, this method gives it no child collection.
        /// </summary>
        public virtual void InitializeReadonlyAreaLongUTCPatternLongUTCPatternZagrebRowValidationElement()
        {
            if (_fdsReadonlyAreaFdsLongUTCPatternTblLongUTCPatternTrZagrebRowTdValidation == null)
            {
                _fdsReadonlyAreaFdsLongUTCPatternTblLongUTCPatternTrZagrebRowTdValidation = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "fdsReadonlyArea_fdsLongUTCPattern_tblLongUTCPattern_trZagrebRow_tdValidation", 
                    CssClass = "Validation",
                    ParentElement = _fdsReadonlyAreaFdsLongUTCPatternTblLongUTCPatternTrZagrebRow
                };
            }
        }
        
        /// <summary>
        /// Builds the whole Beijing row under the long UTC pattern table: label, field and
        /// validation cells are initialized and appended in that order, which is the order they
        /// appear in Cells.
        /// </summary>
        public virtual void InitializeReadonlyAreaLongUTCPatternLongUTCPatternBeijingRowElement()
        {
            if (_fdsReadonlyAreaFdsLongUTCPatternTblLongUTCPatternTrBeijingRow == null)
            {
                // The row field is assigned before any cell initializer runs, so each cell's
                // ParentElement, read from this field, points to the new row rather than null.
                _fdsReadonlyAreaFdsLongUTCPatternTblLongUTCPatternTrBeijingRow = new MVCViewTableRow(null)
                {
                    Controller = this,
                    Id = "fdsReadonlyArea_fdsLongUTCPattern_tblLongUTCPattern_trBeijingRow", 
                    ParentElement = _fdsReadonlyAreaFdsLongUTCPatternTblLongUTCPattern
                };
                // Each cell id extends the row id; for example,
                // "fdsReadonlyArea_fdsLongUTCPattern_tblLongUTCPattern_trBeijingRow" plus
                // "_tdLabel" gives the label cell's id.
                _fdsReadonlyAreaFdsLongUTCPatternTblLongUTCPatternTrBeijingRow.Cells = new MVCViewTableCellCollection();
                InitializeReadonlyAreaLongUTCPatternLongUTCPatternBeijingRowLabelElement();
                _fdsReadonlyAreaFdsLongUTCPatternTblLongUTCPatternTrBeijingRow.Cells.Add(_fdsReadonlyAreaFdsLongUTCPatternTblLongUTCPatternTrBeijingRowTdLabel);
                InitializeReadonlyAreaLongUTCPatternLongUTCPatternBeijingRowFieldElement();
                _fdsReadonlyAreaFdsLongUTCPatternTblLongUTCPatternTrBeijingRow.Cells.Add(_fdsReadonlyAreaFdsLongUTCPatternTblLongUTCPatternTrBeijingRowTdField);
                InitializeReadonlyAreaLongUTCPatternLongUTCPatternBeijingRowValidationElement();
                _fdsReadonlyAreaFdsLongUTCPatternTblLongUTCPatternTrBeijingRow.Cells.Add(_fdsReadonlyAreaFdsLongUTCPatternTblLongUTCPatternTrBeijingRowTdValidation);
            }
        }
        
        /// <summary>
        /// Label cell of the Beijing row, with CSS class "Label"; its only child is the Beijing
        /// label text element.
        /// </summary>
        public virtual void InitializeReadonlyAreaLongUTCPatternLongUTCPatternBeijingRowLabelElement()
        {
            if (_fdsReadonlyAreaFdsLongUTCPatternTblLongUTCPatternTrBeijingRowTdLabel == null)
            {
                _fdsReadonlyAreaFdsLongUTCPatternTblLongUTCPatternTrBeijingRowTdLabel = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "fdsReadonlyArea_fdsLongUTCPattern_tblLongUTCPattern_trBeijingRow_tdLabel", 
                    CssClass = "Label",
                    ParentElement = _fdsReadonlyAreaFdsLongUTCPatternTblLongUTCPatternTrBeijingRow
                };
                _fdsReadonlyAreaFdsLongUTCPatternTblLongUTCPatternTrBeijingRowTdLabel.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeReadonlyAreaLongUTCPatternLongUTCPatternBeijingRowLabelBeijingLabelElement();
                _fdsReadonlyAreaFdsLongUTCPatternTblLongUTCPatternTrBeijingRowTdLabel.ChildElements.Add(_fdsReadonlyAreaFdsLongUTCPatternTblLongUTCPatternTrBeijingRowTdLabelLblBeijingLabel);
            }
        }
        
        /// <summary>
        /// Creates the Beijing label text element; help text, tooltip and text are all keyed by
        /// "BeijingLabel".
        /// </summary>
        public virtual void InitializeReadonlyAreaLongUTCPatternLongUTCPatternBeijingRowLabelBeijingLabelElement()
        {
            if (_fdsReadonlyAreaFdsLongUTCPatternTblLongUTCPatternTrBeijingRowTdLabelLblBeijingLabel == null)
            {
                _fdsReadonlyAreaFdsLongUTCPatternTblLongUTCPatternTrBeijingRowTdLabelLblBeijingLabel = new MVCViewLabel(null)
                {
                    Controller = this,
                    Id = "fdsReadonlyArea_fdsLongUTCPattern_tblLongUTCPattern_trBeijingRow_tdLabel_lblBeijingLabel",
                    ParentElement = _fdsReadonlyAreaFdsLongUTCPatternTblLongUTCPatternTrBeijingRowTdLabel,
                    HelpText = InitializePerspectivePlaceholderHelpText("BeijingLabel"), 
                    Title = InitializePerspectivePlaceholderToolTip("BeijingLabel")
                };
                // Assigned after construction for the same reason as the Zagreb label: the lookup
                // receives the label instance.
                _fdsReadonlyAreaFdsLongUTCPatternTblLongUTCPatternTrBeijingRowTdLabelLblBeijingLabel.Text = InitializePerspectivePlaceholderValue("BeijingLabel", _fdsReadonlyAreaFdsLongUTCPatternTblLongUTCPatternTrBeijingRowTdLabelLblBeijingLabel);
                InitializePerspectivePlaceholderValue("BeijingLabel", _fdsReadonlyAreaFdsLongUTCPatternTblLongUTCPatternTrBeijingRowTdLabelLblBeijingLabel);
            }
        }
        
        /// <summary>
        /// Field cell of the Beijing row; the box initializer runs before Add so the box field is
        /// filled.
        /// </summary>
        public virtual void InitializeReadonlyAreaLongUTCPatternLongUTCPatternBeijingRowFieldElement()
        {
            if (_fdsReadonlyAreaFdsLongUTCPatternTblLongUTCPatternTrBeijingRowTdField == null)
            {
                _fdsReadonlyAreaFdsLongUTCPatternTblLongUTCPatternTrBeijingRowTdField = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "fdsReadonlyArea_fdsLongUTCPattern_tblLongUTCPattern_trBeijingRow_tdField", 
                    CssClass = "Field",
                    ParentElement = _fdsReadonlyAreaFdsLongUTCPatternTblLongUTCPatternTrBeijingRow
                };
                _fdsReadonlyAreaFdsLongUTCPatternTblLongUTCPatternTrBeijingRowTdField.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeBeijingLongUTCPatternBoxElement();
                _fdsReadonlyAreaFdsLongUTCPatternTblLongUTCPatternTrBeijingRowTdField.ChildElements.Add(_dtmbBeijingLongUTCPatternBox);
            }
        }
        
        /// <summary>
        /// Differs from the Zagreb box only in ids and in the time zone "China Standard Time"; both
        /// boxes display the same UTC value.
        /// </summary>
        public virtual void InitializeBeijingLongUTCPatternBoxElement()
        {
            if (_dtmbBeijingLongUTCPatternBox == null)
            {
                StringValueWrapper emptyText = new StringValueWrapper("");
                _dtmbBeijingLongUTCPatternBox = new MVCViewDateTimeBox("AlraBex.ViewElements.DateTimeBoxTests.dtmbBeijingLongUTCPatternBox")
                {
                    Controller = this,
                    Id = "dtmbBeijingLongUTCPatternBox",
                    Name = "dtmbBeijingLongUTCPatternBox",
                    ValueNode = () => Model.UtcDateTime,
                    IsEnabled = false,
                    HelpText = emptyText,
                    Title = emptyText,
                    Value = ((IValueWrapper<DateTime?>)(Model.UtcDateTime)),
                    TimeZoneCode = new StringValueWrapper(("China Standard Time")),
                    Pattern = MVCViewDateBox.DatePattern.LongUTCPattern
                };
                // As with the Zagreb box, the flag needs the finished box, so it is set after
                // construction.
                _dtmbBeijingLongUTCPatternBox.ValidateWorkingHours = new BooleanValueWrapper(ValidateWorkingHours(_dtmbBeijingLongUTCPatternBox, "Model_UtcDateTime"));
                // Same guard as the Zagreb box: null or disabled nodes get no identifier.
                if (((object)(Model.UtcDateTime) != null) && Model.UtcDateTime.IsEnabled)
                {
                    MVCViewElementNodeIdentifier nodeIdentifier = new MVCViewElementNodeIdentifier(Model.UtcDateTime)
                    {
                        Name = "dtmbBeijingLongUTCPatternBox_txt"
                    };
                    // Writes the shared node's NodeId, replacing any value the Zagreb box stored
                    // earlier, so it ends up as "dtmbBeijingLongUTCPatternBox_txt".
                    Model.UtcDateTime.NodeId = nodeIdentifier;
                }
                // Makes the Beijing box available to the view under the key
                // "dtmbBeijingLongUTCPatternBox".
                ViewData["dtmbBeijingLongUTCPatternBox"] = _dtmbBeijingLongUTCPatternBox;
            }
        }
        
        /// <summary>
        /// Validation cell of the Beijing row; this method gives it no child collection.
        /// </summary>
        public virtual void InitializeReadonlyAreaLongUTCPatternLongUTCPatternBeijingRowValidationElement()
        {
            if (_fdsReadonlyAreaFdsLongUTCPatternTblLongUTCPatternTrBeijingRowTdValidation == null)
            {
                _fdsReadonlyAreaFdsLongUTCPatternTblLongUTCPatternTrBeijingRowTdValidation = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "fdsReadonlyArea_fdsLongUTCPattern_tblLongUTCPattern_trBeijingRow_tdValidation", 
                    CssClass = "Validation",
                    ParentElement = _fdsReadonlyAreaFdsLongUTCPatternTblLongUTCPatternTrBeijingRow
                };
            }
        }
        
        /// <summary>
        /// Builds the "Long Pattern" fieldset directly under _fdsReadonlyArea and its table, taking
        /// the same initialize-then-add steps as the rows above.
        /// </summary>
        public virtual void InitializeReadonlyAreaLongPatternElement()
        {
            if (_fdsReadonlyAreaFdsLongPattern == null)
            {
                // One wrapper instance supplies the help text, title and legend, so all three show
                // "Long Pattern".
                StringValueWrapper longPatternText = new StringValueWrapper("Long Pattern");
                // The string passed to the constructor is the element's full screen path;
                // SentenceCode extends that same path with ".ScreenElementHelpText".
                _fdsReadonlyAreaFdsLongPattern = new MVCViewFieldSet("AlraBex.ViewElements.DateTimeBoxTests.fdsReadonlyArea_fdsLongPattern")
                {
                    Controller = this,
                    Id = "fdsReadonlyArea_fdsLongPattern",
                    ParentElement = _fdsReadonlyArea,
                    HelpText = longPatternText, 
                    Title = longPatternText, 
                    Legend = longPatternText,
                    SentenceCode = "AlraBex.ViewElements.DateTimeBoxTests.fdsReadonlyArea_fdsLongPattern.ScreenElementHelpText"
                };
                // The child collection is created before the table is initialized, and the table
                // is added only after its initializer has run, so Add reads the field after that
                // call.
                _fdsReadonlyAreaFdsLongPattern.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeReadonlyAreaLongPatternLongPatternElement();
                _fdsReadonlyAreaFdsLongPattern.ChildElements.Add(_fdsReadonlyAreaFdsLongPatternTblLongPattern);
            }
        }
    }
}
