/*
 * Builds part of a read-only page's view element tree, where each element is created lazily by its
 * own virtual initialize method and kept in a controller field. A row initializer creates its row
 * and an empty cell collection, then calls the label, field and validation cell initializers in
 * that order and appends each cell. Label cells hold a label whose text, help text and tooltip
 * come from placeholder helpers keyed by a name such as "CaracasLabel"; field cells hold a
 * date-time box. Both date-time boxes are disabled, read the same model node Model.UtcDateTime,
 * use the short date pattern and differ only in time zone code, so one stored value is shown as it
 * reads in each zone. Each box also gets a working-hours flag, stamps the model node with an
 * identifier and is published in ViewData under its id. Every initializer does nothing once its
 * field is set, and children take ParentElement from whatever the parent field holds when they
 * run.
 */
using System;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using AlraBex.Services.Contracts.ViewElements;
using AlraBex.Mvc.ViewElements.Models;

namespace AlraBex.Mvc.ViewElements.Controllers.
Generated
{

    /// <summary>
    /// Auto-Generated base controller: DateTimeBoxTestsControllerGenerated
    /// </summary>
    public abstract partial class DateTimeBoxTestsControllerGenerated :
AlraBexControllerBase
<DateTimeBoxTestsModel>
    {
        #region Element Initialization Methods


        /// <summary>
        /// Initialize method for element: dtmbLisbonShortPatternBox
        /// </summary>
        /// <GeneratedInfo>
        /// <DebugInfo>
        /// <Type>ViewElement</Type>
        /// <ElementId>dtmbLisbonShortPatternBox</ElementId>
        /// <Name>dtmbLisbonShortPatternBox</Name>
        /// </DebugInfo>
        /// <ElementTypeName>Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDateTimeBox</ElementTypeName>
        /// </GeneratedInfo>
        public virtual void InitializeLisbonShortPatternBoxElement()
        {
            #region Value initializations
            // One empty-string wrapper instance is assigned to both HelpText and Title below, so
            // the two properties share the same object rather than separate copies.
            StringValueWrapper valueWrapper = new StringValueWrapper("");
            #endregion
            // Lazy guard: once the box exists, later calls change nothing, so ViewData and the
            // model node's identifier are set only on the first call.
            if (_dtmbLisbonShortPatternBox == null)
            {
                // The string passed to the constructor is a dotted resource-style key built from
                // the page name and the element id; it must stay unique per element. ValueNode is
                // a lambda, so it reads Model.UtcDateTime each time it is evaluated, while Value
                // captures the node held at this moment. TimeZoneCode "UTC" means the stored UTC
                // value is shown with no offset.
                _dtmbLisbonShortPatternBox = new MVCViewDateTimeBox(@"AlraBex.ViewElements.DateTimeBoxTests.dtmbLisbonShortPatternBox")
                {
                    Controller = this,
                    Id = "dtmbLisbonShortPatternBox",
                    Name = "dtmbLisbonShortPatternBox",
                    ValueNode = () => Model.UtcDateTime,
                    IsEnabled = false,
                    HelpText = valueWrapper,
                    Title = valueWrapper,
                    Value = Model.UtcDateTime,
                    TimeZoneCode = new StringValueWrapper(@"UTC"),
                    Pattern = Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDateBox.DatePattern.ShortPattern
                };

                // The working-hours flag is computed once at creation from the box and the model
                // key "Model_UtcDateTime", then wrapped; changing the model afterwards does not
                // recompute it.
                _dtmbLisbonShortPatternBox.ValidateWorkingHours = new BooleanValueWrapper(ValidateWorkingHours(_dtmbLisbonShortPatternBox, @"Model_UtcDateTime"));
                // The node is tagged only when it exists and is itself enabled; this is the model
                // node's own IsEnabled, not the box's, which was set to false above. A null node
                // skips tagging but the box is still created and stored.
                if (!Object.ReferenceEquals(Model.UtcDateTime, null) && Model.UtcDateTime.IsEnabled)
                                {
                    // The identifier wraps the model node so later code can link the node back to
                    // the box's text input.
                    var identifier = new MVCViewElementNodeIdentifier(Model.UtcDateTime);
                    // The name is the element id plus "_txt", matching the id of the input this
                    // box renders.
                    identifier.Name = @"dtmbLisbonShortPatternBox_txt";
                    // Both date-time boxes write to the same Model.UtcDateTime.NodeId, so the last
                    // one initialized wins; for example, Lisbon then Caracas leaves the name
                    // "dtmbCaracasShortPatternBox_txt".
                    Model.UtcDateTime.NodeId = identifier; 
                }

                // Publishing under the element id lets the view fetch this box by the same string
                // used for Id and Name.
                ViewData[@"dtmbLisbonShortPatternBox"] = _dtmbLisbonShortPatternBox;
            }
        }

        /// <summary>
        /// Initialize method for element: fdsReadonlyArea_fdsShortPattern_tblShortPattern_trLisbonRow_tdValidation
        /// </summary>
        /// <GeneratedInfo>
        /// <DebugInfo>
        /// <Type>ViewElement</Type>
        /// <ElementId>fdsReadonlyArea_fdsShortPattern_tblShortPattern_trLisbonRow_tdValidation</ElementId>
        /// <Name />
        /// </DebugInfo>
        /// <ElementTypeName>Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell</ElementTypeName>
        /// </GeneratedInfo>
        public virtual void InitializeReadonlyAreaShortPatternShortPatternLisbonRowValidationElement()
        {
            // This validation cell is built empty: no child collection is created and nothing is
            // added, leaving a styled placeholder column.
            if (_fdsReadonlyAreaFdsShortPatternTblShortPatternTrLisbonRowTdValidation == null)
            {
                // ParentElement is read from the Lisbon row field now; if this method runs before
                // the row initializer has set that field, the cell's parent stays null.
                _fdsReadonlyAreaFdsShortPatternTblShortPatternTrLisbonRowTdValidation = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "fdsReadonlyArea_fdsShortPattern_tblShortPattern_trLisbonRow_tdValidation",
                    CssClass = "Validation",
                    ParentElement = _fdsReadonlyAreaFdsShortPatternTblShortPatternTrLisbonRow
                };

            }
        }

        /// <summary>
        /// Initialize method for element: fdsReadonlyArea_fdsShortPattern_tblShortPattern_trCaracasRow
        /// </summary>
        /// <GeneratedInfo>
        /// <DebugInfo>
        /// <Type>ViewElement</Type>
        /// <ElementId>fdsReadonlyArea_fdsShortPattern_tblShortPattern_trCaracasRow</ElementId>
        /// <Name />
        /// </DebugInfo>
        /// <ElementTypeName>Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow</ElementTypeName>
        /// </GeneratedInfo>
        public virtual void InitializeReadonlyAreaShortPatternShortPatternCaracasRowElement()
        {
            // Guard keeps a single row instance; a second call neither rebuilds it nor adds its
            // cells again, so the row never holds duplicate cells.
            if (_fdsReadonlyAreaFdsShortPatternTblShortPatternTrCaracasRow == null)
            {
                // The row is assigned to its field before any cell initializer runs, which is what
                // lets each cell pick it up as ParentElement.
                _fdsReadonlyAreaFdsShortPatternTblShortPatternTrCaracasRow = new MVCViewTableRow(null)
                {
                    Controller = this,
                    Id = "fdsReadonlyArea_fdsShortPattern_tblShortPattern_trCaracasRow",
                    ParentElement = _fdsReadonlyAreaFdsShortPatternTblShortPattern
                };
                // The collection must exist before the Add calls below, or they would have nothing
                // to add to.
                _fdsReadonlyAreaFdsShortPatternTblShortPatternTrCaracasRow.Cells = new MVCViewTableCellCollection();


                // Each initializer is called just before its Add so the field being added is
                // already populated; reordering these pairs changes the rendered column order of
                // label, field and validation.
                InitializeReadonlyAreaShortPatternShortPatternCaracasRowLabelElement();
                // If the label cell was already created earlier, its guard skips rebuilding and
                // the existing instance is added here.
                _fdsReadonlyAreaFdsShortPatternTblShortPatternTrCaracasRow.Cells.Add(_fdsReadonlyAreaFdsShortPatternTblShortPatternTrCaracasRowTdLabel);

                // Initializing the field cell also creates the Caracas date-time box and places it
                // inside this cell.
                InitializeReadonlyAreaShortPatternShortPatternCaracasRowFieldElement();
                _fdsReadonlyAreaFdsShortPatternTblShortPatternTrCaracasRow.Cells.Add(_fdsReadonlyAreaFdsShortPatternTblShortPatternTrCaracasRowTdField);

                // The validation cell is appended last, giving the row three cells in the order
                // label, field, validation.
                InitializeReadonlyAreaShortPatternShortPatternCaracasRowValidationElement();
                _fdsReadonlyAreaFdsShortPatternTblShortPatternTrCaracasRow.Cells.Add(_fdsReadonlyAreaFdsShortPatternTblShortPatternTrCaracasRowTdValidation);

            }
        }

        /// <summary>
        /// Initialize method for element: fdsReadonlyArea_fdsShortPattern_tblShortPattern_trCaracasRow_tdLabel
        /// </summary>
        /// <GeneratedInfo>
        /// <DebugInfo>
        /// <Type>ViewElement</Type>
        /// <ElementId>fdsReadonlyArea_fdsShortPattern_tblShortPattern_trCaracasRow_tdLabel</ElementId>
        /// <Name />
        /// </DebugInfo>
        /// <ElementTypeName>Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell</ElementTypeName>
        /// </GeneratedInfo>
        public virtual void InitializeReadonlyAreaShortPatternShortPatternCaracasRowLabelElement()
        {
            // Guard ensures one label cell, so its single label child is never added twice.
            if (_fdsReadonlyAreaFdsShortPatternTblShortPatternTrCaracasRowTdLabel == null)
            {
                // CssClass "Label" gives this column its styling; the matching field and
                // validation cells use "Field" and "Validation".
                _fdsReadonlyAreaFdsShortPatternTblShortPatternTrCaracasRowTdLabel = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "fdsReadonlyArea_fdsShortPattern_tblShortPattern_trCaracasRow_tdLabel",
                    CssClass = "Label",
                    ParentElement = _fdsReadonlyAreaFdsShortPatternTblShortPatternTrCaracasRow
                };
                // A fresh child collection is needed before the label is added below.
                _fdsReadonlyAreaFdsShortPatternTblShortPatternTrCaracasRowTdLabel.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                // Creates the label first so the Add below receives a non-null element whose
                // ParentElement already points at this cell.
                InitializeReadonlyAreaShortPatternShortPatternCaracasRowLabelCaracasLabelElement();
                _fdsReadonlyAreaFdsShortPatternTblShortPatternTrCaracasRowTdLabel.ChildElements.Add(_fdsReadonlyAreaFdsShortPatternTblShortPatternTrCaracasRowTdLabelLblCaracasLabel);

            }
        }

        /// <summary>
        /// Initialize method for element: fdsReadonlyArea_fdsShortPattern_tblShortPattern_trCaracasRow_tdLabel_lblCaracasLabel
        /// </summary>
        /// <GeneratedInfo>
        /// <DebugInfo>
        /// <Type>ViewElement</Type>
        /// <ElementId>fdsReadonlyArea_fdsShortPattern_tblShortPattern_trCaracasRow_tdLabel_lblCaracasLabel</ElementId>
        /// <Name>lblCaracasLabel</Name>
        /// <LabelText>CaracasLabel</LabelText>
        /// </DebugInfo>
        /// <ElementTypeName>Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel</ElementTypeName>
        /// </GeneratedInfo>
        public virtual void InitializeReadonlyAreaShortPatternShortPatternCaracasRowLabelCaracasLabelElement()
        {
            // Guard prevents the placeholder helpers from being called again for an existing
            // label.
            if (_fdsReadonlyAreaFdsShortPatternTblShortPatternTrCaracasRowTdLabelLblCaracasLabel == null)
            {
                // Help text and tooltip are both looked up by the key "CaracasLabel", the same key
                // used for the text, so all three stay tied to one placeholder entry.
                _fdsReadonlyAreaFdsShortPatternTblShortPatternTrCaracasRowTdLabelLblCaracasLabel = new MVCViewLabel(null)
                {
                    Controller = this,
                    Id = "fdsReadonlyArea_fdsShortPattern_tblShortPattern_trCaracasRow_tdLabel_lblCaracasLabel",
                    ParentElement = _fdsReadonlyAreaFdsShortPatternTblShortPatternTrCaracasRowTdLabel,
                    HelpText = InitializePerspectivePlaceholderHelpText("CaracasLabel"),
                    Title = InitializePerspectivePlaceholderToolTip("CaracasLabel"),
                };
                // Text is set after construction because the placeholder helper takes the label
                // itself as its second argument, which is only available once the object exists.
                _fdsReadonlyAreaFdsShortPatternTblShortPatternTrCaracasRowTdLabelLblCaracasLabel.Text = InitializePerspectivePlaceholderValue("CaracasLabel", _fdsReadonlyAreaFdsShortPatternTblShortPatternTrCaracasRowTdLabelLblCaracasLabel);
                InitializePerspectivePlaceholderValue("CaracasLabel", _fdsReadonlyAreaFdsShortPatternTblShortPatternTrCaracasRowTdLabelLblCaracasLabel);

            }
        }

        /// <summary>
        /// Initialize method for element: fdsReadonlyArea_fdsShortPattern_tblShortPattern_trCaracasRow_tdField
        /// </summary>
        /// <GeneratedInfo>
        /// <DebugInfo>
        /// <Type>ViewElement</Type>
        /// <ElementId>fdsReadonlyArea_fdsShortPattern_tblShortPattern_trCaracasRow_tdField</ElementId>
        /// <Name />
        /// </DebugInfo>
        /// <ElementTypeName>Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell</ElementTypeName>
        /// <OriginalValue />
        /// <TypeOfValue>System.Nullable&lt;System.DateTime&gt;</TypeOfValue>
        /// <NestedTransformers />
        /// </GeneratedInfo>
        public virtual void InitializeReadonlyAreaShortPatternShortPatternCaracasRowFieldElement()
        {
            // Guard keeps one field cell and one box inside it even if called again.
            if (_fdsReadonlyAreaFdsShortPatternTblShortPatternTrCaracasRowTdField == null)
            {
                // The field cell's ParentElement comes from the Caracas row field, so it is set
                // only when the row initializer has run first.
                _fdsReadonlyAreaFdsShortPatternTblShortPatternTrCaracasRowTdField = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "fdsReadonlyArea_fdsShortPattern_tblShortPattern_trCaracasRow_tdField",
                    CssClass = "Field",
                    ParentElement = _fdsReadonlyAreaFdsShortPatternTblShortPatternTrCaracasRow
                };
                // The child collection is created before the box is added to it below.
                _fdsReadonlyAreaFdsShortPatternTblShortPatternTrCaracasRowTdField.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                // The box is created here, inside the field cell's setup; the box's initializer
                // sets no ParentElement of its own.
                InitializeCaracasShortPatternBoxElement();
                // Adds the same box instance that was stored in ViewData, so the cell and the view
                // share one object.
                _fdsReadonlyAreaFdsShortPatternTblShortPatternTrCaracasRowTdField.ChildElements.Add(_dtmbCaracasShortPatternBox);
            }
        }

        /// <summary>
        /// Initialize method for element: dtmbCaracasShortPatternBox
        /// </summary>
        /// <GeneratedInfo>
        /// <DebugInfo>
        /// <Type>ViewElement</Type>
        /// <ElementId>dtmbCaracasShortPatternBox</ElementId>
        /// <Name>dtmbCaracasShortPatternBox</Name>
        /// </DebugInfo>
        /// <ElementTypeName>Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDateTimeBox</ElementTypeName>
        /// </GeneratedInfo>
        public virtual void InitializeCaracasShortPatternBoxElement()
        {
            #region Value initializations
            // As with the Lisbon box, this single empty wrapper becomes both HelpText and Title.
            StringValueWrapper valueWrapper = new StringValueWrapper("");
            #endregion
            // First call only: creating the box, computing its flag, tagging the node and writing
            // ViewData all happen once.
            if (_dtmbCaracasShortPatternBox == null)
            {
                // Same binding and pattern as the Lisbon box; only the id, key and time zone
                // differ. "Venezuela Standard Time" is a Windows time zone id, so the shared UTC
                // value is shown converted to that zone instead of with no offset.
                _dtmbCaracasShortPatternBox = new MVCViewDateTimeBox(@"AlraBex.ViewElements.DateTimeBoxTests.dtmbCaracasShortPatternBox")
                {
                    Controller = this,
                    Id = "dtmbCaracasShortPatternBox",
                    Name = "dtmbCaracasShortPatternBox",
                    ValueNode = () => Model.UtcDateTime,
                    IsEnabled = false,
                    HelpText = valueWrapper,
                    Title = valueWrapper,
                    Value = Model.UtcDateTime,
                    TimeZoneCode = new StringValueWrapper(@"Venezuela Standard Time"),
                    Pattern = Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDateBox.DatePattern.ShortPattern
                };

                // The working-hours flag uses the same model key as the Lisbon box, since both are
                // bound to the same node.
                _dtmbCaracasShortPatternBox.ValidateWorkingHours = new BooleanValueWrapper(ValidateWorkingHours(_dtmbCaracasShortPatternBox, @"Model_UtcDateTime"));
                // This rewrites the NodeId that the Lisbon box may have set on the same node, so
                // whichever box initializes last owns the identifier.
                if (!Object.ReferenceEquals(Model.UtcDateTime, null) && Model.UtcDateTime.IsEnabled)
                                {
                    var identifier = new MVCViewElementNodeIdentifier(Model.UtcDateTime);
                    identifier.Name = @"dtmbCaracasShortPatternBox_txt";
                    // After this line the node's identifier names "dtmbCaracasShortPatternBox_txt"
                    // until another box overwrites it.
                    Model.UtcDateTime.NodeId = identifier; 
                }

                // Stored under its own id, so it does not clash with the Lisbon entry in ViewData.
                ViewData[@"dtmbCaracasShortPatternBox"] = _dtmbCaracasShortPatternBox;
            }
        }

        /// <summary>
        /// Initialize method for element: fdsReadonlyArea_fdsShortPattern_tblShortPattern_trCaracasRow_tdValidation
        /// </summary>
        /// <GeneratedInfo>
        /// <DebugInfo>
        /// <Type>ViewElement</Type>
        /// <ElementId>fdsReadonlyArea_fdsShortPattern_tblShortPattern_trCaracasRow_tdValidation</ElementId>
        /// <Name />
        /// </DebugInfo>
        /// <ElementTypeName>Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell</ElementTypeName>
        /// </GeneratedInfo>
        public virtual void InitializeReadonlyAreaShortPatternShortPatternCaracasRowValidationElement()
        {
            // Like the Lisbon validation cell, this one gets no child collection and stays empty.
            if (_fdsReadonlyAreaFdsShortPatternTblShortPatternTrCaracasRowTdValidation == null)
            {
                // ParentElement is read from the Caracas row field at this moment, so the row
                // initializer needs to have run first for it to be set.
                _fdsReadonlyAreaFdsShortPatternTblShortPatternTrCaracasRowTdValidation = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "fdsReadonlyArea_fdsShortPattern_tblShortPattern_trCaracasRow_tdValidation",
                    CssClass = "Validation",
                    ParentElement = _fdsReadonlyAreaFdsShortPatternTblShortPatternTrCaracasRow
                };

            }
        }

        /// <summary>
        /// Initialize method for element: fdsReadonlyArea_fdsShortPattern_tblShortPattern_trZagrebRow
        /// </summary>
        /// <GeneratedInfo>
        /// <DebugInfo>
        /// <Type>ViewElement</Type>
        /// <ElementId>fdsReadonlyArea_fdsShortPattern_tblShortPattern_trZagrebRow</ElementId>
        /// <Name />
        /// </DebugInfo>
        /// <ElementTypeName>Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow</ElementTypeName>
        /// </GeneratedInfo>
        public virtual void InitializeReadonlyAreaShortPatternShortPatternZagrebRowElement()
        {
            // Guard keeps the Zagreb row single and stops its three cells being appended twice.
            if (_fdsReadonlyAreaFdsShortPatternTblShortPatternTrZagrebRow == null)
            {
                // Its parent is the shared short-pattern table field, the same parent the Caracas
                // row uses.
                _fdsReadonlyAreaFdsShortPatternTblShortPatternTrZagrebRow = new MVCViewTableRow(null)
                {
                    Controller = this,
                    Id = "fdsReadonlyArea_fdsShortPattern_tblShortPattern_trZagrebRow",
                    ParentElement = _fdsReadonlyAreaFdsShortPatternTblShortPattern
                };
                // A new, empty cell collection replaces none, since this runs only when the row is
                // first created.
                _fdsReadonlyAreaFdsShortPatternTblShortPatternTrZagrebRow.Cells = new MVCViewTableCellCollection();


                // Same label, field, validation order as the Caracas row; each initializer is
                // called before its Add so the added field is populated.
                InitializeReadonlyAreaShortPatternShortPatternZagrebRowLabelElement();
                _fdsReadonlyAreaFdsShortPatternTblShortPatternTrZagrebRow.Cells.Add(_fdsReadonlyAreaFdsShortPatternTblShortPatternTrZagrebRowTdLabel);

                InitializeReadonlyAreaShortPatternShortPatternZagrebRowFieldElement();
                _fdsReadonlyAreaFdsShortPatternTblShortPatternTrZagrebRow.Cells.Add(_fdsReadonlyAreaFdsShortPatternTblShortPatternTrZagrebRowTdField);

                // Appending the validation cell completes the row's three cells.
                InitializeReadonlyAreaShortPatternShortPatternZagrebRowValidationElement();
                _fdsReadonlyAreaFdsShortPatternTblShortPatternTrZagrebRow.Cells.Add(_fdsReadonlyAreaFdsShortPatternTblShortPatternTrZagrebRowTdValidation);

            }
        }

        /// <summary>
        /// Initialize method for element: fdsReadonlyArea_fdsShortPattern_tblShortPattern_trZagrebRow_tdLabel
        /// </summary>
        /// <GeneratedInfo>
        /// <DebugInfo>
        /// <Type>ViewElement</Type>
        /// <ElementId>fdsReadonlyArea_fdsShortPattern_tblShortPattern_trZagrebRow_tdLabel</ElementId>
        /// <Name />
        /// </DebugInfo>
        /// <ElementTypeName>Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell</ElementTypeName>
        /// </GeneratedInfo>
        public virtual void InitializeReadonlyAreaShortPatternShortPatternZagrebRowLabelElement()
        {
            // Guard keeps a single label cell for the Zagreb row.
            if (_fdsReadonlyAreaFdsShortPatternTblShortPatternTrZagrebRowTdLabel == null)
            {
                _fdsReadonlyAreaFdsShortPatternTblShortPatternTrZagrebRowTdLabel = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "fdsReadonlyArea_fdsShortPattern_tblShortPattern_trZagrebRow_tdLabel",
                    CssClass = "Label",
                    ParentElement = _fdsReadonlyAreaFdsShortPatternTblShortPatternTrZagrebRow
                };
                // The child collection must exist before the label is added below.
                _fdsReadonlyAreaFdsShortPatternTblShortPatternTrZagrebRowTdLabel.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                // Builds the Zagreb label before adding it, so ParentElement is already this cell.
                InitializeReadonlyAreaShortPatternShortPatternZagrebRowLabelZagrebLabelElement();
                _fdsReadonlyAreaFdsShortPatternTblShortPatternTrZagrebRowTdLabel.ChildElements.Add(_fdsReadonlyAreaFdsShortPatternTblShortPatternTrZagrebRowTdLabelLblZagrebLabel);

            }
        }

        /// <summary>
        /// Initialize method for element: fdsReadonlyArea_fdsShortPattern_tblShortPattern_trZagrebRow_tdLabel_lblZagrebLabel
        /// </summary>
        /// <GeneratedInfo>
        /// <DebugInfo>
        /// <Type>ViewElement</Type>
        /// <ElementId>fdsReadonlyArea_fdsShortPattern_tblShortPattern_trZagrebRow_tdLabel_lblZagrebLabel</ElementId>
        /// <Name>lblZagrebLabel</Name>
        /// <LabelText>ZagrebLabel</LabelText>
        /// </DebugInfo>
        /// <ElementTypeName>Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel</ElementTypeName>
        /// </GeneratedInfo>
        public virtual void InitializeReadonlyAreaShortPatternShortPatternZagrebRowLabelZagrebLabelElement()
        {
            // Guard prevents repeated placeholder lookups for an existing label.
            if (_fdsReadonlyAreaFdsShortPatternTblShortPatternTrZagrebRowTdLabelLblZagrebLabel == null)
            {
                _fdsReadonlyAreaFdsShortPatternTblShortPatternTrZagrebRowTdLabelLblZagrebLabel = new MVCViewLabel(null)
                {
                    Controller = this,
                    Id = "fdsReadonlyArea_fdsShortPattern_tblShortPattern_trZagrebRow_tdLabel_lblZagrebLabel",
                    ParentElement = _fdsReadonlyAreaFdsShortPatternTblShortPatternTrZagrebRowTdLabel,
                    HelpText = InitializePerspectivePlaceholderHelpText("ZagrebLabel"),
                    Title = InitializePerspectivePlaceholderToolTip("ZagrebLabel"),
                };
                // The key "ZagrebLabel" drives text, help text and tooltip alike; the label object
                // is passed in, which is why Text is assigned only after construction.
                _fdsReadonlyAreaFdsShortPatternTblShortPatternTrZagrebRowTdLabelLblZagrebLabel.Text = InitializePerspectivePlaceholderValue("ZagrebLabel", _fdsReadonlyAreaFdsShortPatternTblShortPatternTrZagrebRowTdLabelLblZagrebLabel);
                InitializePerspectivePlaceholderValue("ZagrebLabel", _fdsReadonlyAreaFdsShortPatternTblShortPatternTrZagrebRowTdLabelLblZagrebLabel);

            }
        }
		
		#endregion
    }
}
