/*
 * Builds two rows of a read-only table in the HowLongAgoPattern section, on first use. Each row
 * holds a label cell, a field cell and a validation cell. Each Initialize method creates its
 * element only while its backing field is still null. It then sets Controller, Id, CSS class and
 * ParentElement, and appends the children that its child initializers build, so one call to a row
 * method builds the whole subtree and repeated calls change nothing. The Lisbon date-time box
 * reads Model.UtcFutureDateTime both as a deferred ValueNode and as an immediate Value, and stores
 * itself in ViewData under its Id.
 */
namespace AlraBex.Mvc.ViewElements.Controllers.Generated
{
    using System.Web.Mvc;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.MvcLib;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;

    public abstract partial class DateTimeBoxTestsControllerGenerated : AlraBexControllerBase<AlraBex.Mvc.ViewElements.Models.DateTimeBoxTestsModel>
    {
        
        
        /// <summary>
        /// Builds the Lisbon row and its three cells once; the null check on the row field makes
        /// later calls return at once, so the cells are never appended twice.
        /// </summary>
        public virtual void InitializeReadonlyAreaHowLongAgoPatternHowLongAgoPatternLisbonRowElement()
        {
            if ((_fdsReadonlyAreaFdsHowLongAgoPatternTblHowLongAgoPatternTrLisbonRow == null))
            {
                _fdsReadonlyAreaFdsHowLongAgoPatternTblHowLongAgoPatternTrLisbonRow = new MVCViewTableRow(null);
                _fdsReadonlyAreaFdsHowLongAgoPatternTblHowLongAgoPatternTrLisbonRow.Controller = this;
                // The Id joins the ancestor ids with underscores (fdsReadonlyArea,
                // fdsHowLongAgoPattern, tblHowLongAgoPattern, trLisbonRow), and each cell extends
                // it, e.g. with "_tdLabel"; the date-time box instead uses a short Id without this
                // prefix.
                _fdsReadonlyAreaFdsHowLongAgoPatternTblHowLongAgoPatternTrLisbonRow.Id = "fdsReadonlyArea_fdsHowLongAgoPattern_tblHowLongAgoPattern_trLisbonRow";
                // The parent table field is read here, not built, so ParentElement gets whatever
                // that field holds at call time (null if the table isn't built yet); this method
                // also never adds the row to any collection of the table.
                _fdsReadonlyAreaFdsHowLongAgoPatternTblHowLongAgoPatternTrLisbonRow.ParentElement = _fdsReadonlyAreaFdsHowLongAgoPatternTblHowLongAgoPattern;
                // The collection must exist before the Adds below; the explicit casts to
                // CustomList throw InvalidCastException unless the collection assigned here is a
                // CustomList.
                _fdsReadonlyAreaFdsHowLongAgoPatternTblHowLongAgoPatternTrLisbonRow.Cells = new MVCViewTableCellCollection();
                // Each child initializer fills its field before the matching Add reads it, so
                // swapping the pair would append null. The Add order (label, field, validation)
                // fixes the cell order in the row.
                this.InitializeReadonlyAreaHowLongAgoPatternHowLongAgoPatternLisbonRowLabelElement();
                ((CustomList<MVCViewTableCell>)(_fdsReadonlyAreaFdsHowLongAgoPatternTblHowLongAgoPatternTrLisbonRow.Cells)).Add(_fdsReadonlyAreaFdsHowLongAgoPatternTblHowLongAgoPatternTrLisbonRowTdLabel);
                this.InitializeReadonlyAreaHowLongAgoPatternHowLongAgoPatternLisbonRowFieldElement();
                ((CustomList<MVCViewTableCell>)(_fdsReadonlyAreaFdsHowLongAgoPatternTblHowLongAgoPatternTrLisbonRow.Cells)).Add(_fdsReadonlyAreaFdsHowLongAgoPatternTblHowLongAgoPatternTrLisbonRowTdField);
                this.InitializeReadonlyAreaHowLongAgoPatternHowLongAgoPatternLisbonRowValidationElement();
                ((CustomList<MVCViewTableCell>)(_fdsReadonlyAreaFdsHowLongAgoPatternTblHowLongAgoPatternTrLisbonRow.Cells)).Add(_fdsReadonlyAreaFdsHowLongAgoPatternTblHowLongAgoPatternTrLisbonRowTdValidation);
            }
        }
        
        
        /// <summary>
        /// Builds the label cell once with the "Label" class; its only child is the label element
        /// that the call below builds.
        /// </summary>
        public virtual void InitializeReadonlyAreaHowLongAgoPatternHowLongAgoPatternLisbonRowLabelElement()
        {
            if ((_fdsReadonlyAreaFdsHowLongAgoPatternTblHowLongAgoPatternTrLisbonRowTdLabel == null))
            {
                _fdsReadonlyAreaFdsHowLongAgoPatternTblHowLongAgoPatternTrLisbonRowTdLabel = new MVCViewTableCell(null);
                _fdsReadonlyAreaFdsHowLongAgoPatternTblHowLongAgoPatternTrLisbonRowTdLabel.Controller = this;
                _fdsReadonlyAreaFdsHowLongAgoPatternTblHowLongAgoPatternTrLisbonRowTdLabel.Id = "fdsReadonlyArea_fdsHowLongAgoPattern_tblHowLongAgoPattern_trLisbonRow_tdLabel";
                _fdsReadonlyAreaFdsHowLongAgoPatternTblHowLongAgoPatternTrLisbonRowTdLabel.CssClass = "Label";
                _fdsReadonlyAreaFdsHowLongAgoPatternTblHowLongAgoPatternTrLisbonRowTdLabel.ParentElement = _fdsReadonlyAreaFdsHowLongAgoPatternTblHowLongAgoPatternTrLisbonRow;
                // The child collection is created before the label is added to it; with the null
                // guard above, the label is added at most once.
                _fdsReadonlyAreaFdsHowLongAgoPatternTblHowLongAgoPatternTrLisbonRowTdLabel.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeReadonlyAreaHowLongAgoPatternHowLongAgoPatternLisbonRowLabelLisbonLabelElement();
                ((CustomList<MVCViewElement>)(_fdsReadonlyAreaFdsHowLongAgoPatternTblHowLongAgoPatternTrLisbonRowTdLabel.ChildElements)).Add(_fdsReadonlyAreaFdsHowLongAgoPatternTblHowLongAgoPatternTrLisbonRowTdLabelLblLisbonLabel);
            }
        }
        
        
        /// <summary>
        /// Builds the text label once; help text, tooltip and text all come from the perspective
        /// placeholder helpers, keyed by "LisbonLabel".
        /// </summary>
        public virtual void InitializeReadonlyAreaHowLongAgoPatternHowLongAgoPatternLisbonRowLabelLisbonLabelElement()
        {
            if ((_fdsReadonlyAreaFdsHowLongAgoPatternTblHowLongAgoPatternTrLisbonRowTdLabelLblLisbonLabel == null))
            {
                _fdsReadonlyAreaFdsHowLongAgoPatternTblHowLongAgoPatternTrLisbonRowTdLabelLblLisbonLabel = new MVCViewLabel(null);
                _fdsReadonlyAreaFdsHowLongAgoPatternTblHowLongAgoPatternTrLisbonRowTdLabelLblLisbonLabel.Controller = this;
                _fdsReadonlyAreaFdsHowLongAgoPatternTblHowLongAgoPatternTrLisbonRowTdLabelLblLisbonLabel.Id = "fdsReadonlyArea_fdsHowLongAgoPattern_tblHowLongAgoPattern_trLisbonRow_tdLabel_lblLisbonLabel";
                _fdsReadonlyAreaFdsHowLongAgoPatternTblHowLongAgoPatternTrLisbonRowTdLabelLblLisbonLabel.ParentElement = _fdsReadonlyAreaFdsHowLongAgoPatternTblHowLongAgoPatternTrLisbonRowTdLabel;
                _fdsReadonlyAreaFdsHowLongAgoPatternTblHowLongAgoPatternTrLisbonRowTdLabelLblLisbonLabel.HelpText = InitializePerspectivePlaceholderHelpText("LisbonLabel");
                _fdsReadonlyAreaFdsHowLongAgoPatternTblHowLongAgoPatternTrLisbonRowTdLabelLblLisbonLabel.Title = InitializePerspectivePlaceholderToolTip("LisbonLabel");
                // Unlike the help text and tooltip calls, the value helper also receives the label
                // element itself, and its result becomes the label's Text.
                _fdsReadonlyAreaFdsHowLongAgoPatternTblHowLongAgoPatternTrLisbonRowTdLabelLblLisbonLabel.Text = InitializePerspectivePlaceholderValue("LisbonLabel", _fdsReadonlyAreaFdsHowLongAgoPatternTblHowLongAgoPatternTrLisbonRowTdLabelLblLisbonLabel);
                InitializePerspectivePlaceholderValue("LisbonLabel", _fdsReadonlyAreaFdsHowLongAgoPatternTblHowLongAgoPatternTrLisbonRowTdLabelLblLisbonLabel);
            }
        }
        
        
        /// <summary>
        /// Builds the field cell once with the "Field" class; its only child is the Lisbon
        /// date-time box, built by the call below if it isn't present yet and then appended.
        /// </summary>
        public virtual void InitializeReadonlyAreaHowLongAgoPatternHowLongAgoPatternLisbonRowFieldElement()
        {
            if ((_fdsReadonlyAreaFdsHowLongAgoPatternTblHowLongAgoPatternTrLisbonRowTdField == null))
            {
                _fdsReadonlyAreaFdsHowLongAgoPatternTblHowLongAgoPatternTrLisbonRowTdField = new MVCViewTableCell(null);
                _fdsReadonlyAreaFdsHowLongAgoPatternTblHowLongAgoPatternTrLisbonRowTdField.Controller = this;
                _fdsReadonlyAreaFdsHowLongAgoPatternTblHowLongAgoPatternTrLisbonRowTdField.Id = "fdsReadonlyArea_fdsHowLongAgoPattern_tblHowLongAgoPattern_trLisbonRow_tdField";
                _fdsReadonlyAreaFdsHowLongAgoPatternTblHowLongAgoPatternTrLisbonRowTdField.CssClass = "Field";
                _fdsReadonlyAreaFdsHowLongAgoPatternTblHowLongAgoPatternTrLisbonRowTdField.ParentElement = _fdsReadonlyAreaFdsHowLongAgoPatternTblHowLongAgoPatternTrLisbonRow;
                _fdsReadonlyAreaFdsHowLongAgoPatternTblHowLongAgoPatternTrLisbonRowTdField.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeLisbonHowLongAgoPatternBoxElement();
                ((CustomList<MVCViewElement>)(_fdsReadonlyAreaFdsHowLongAgoPatternTblHowLongAgoPatternTrLisbonRowTdField.ChildElements)).Add(_dtmbLisbonHowLongAgoPatternBox);
            }
        }
        
        
        /// <summary>
        /// Builds the Lisbon date-time box once, binds it to the model's UtcFutureDateTime node,
        /// and registers it in ViewData.
        /// </summary>
        public virtual void InitializeLisbonHowLongAgoPatternBoxElement()
        {
            if ((_dtmbLisbonHowLongAgoPatternBox == null))
            {
                // One wrapper instance serves as both HelpText and Title, so both properties point
                // to the same empty-text object.
                StringValueWrapper emptyString = new StringValueWrapper("");
                _dtmbLisbonHowLongAgoPatternBox = new MVCViewDateTimeBox("AlraBex.ViewElements.DateTimeBoxTests.dtmbLisbonHowLongAgoPatternBox");
                _dtmbLisbonHowLongAgoPatternBox.Controller = this;
                _dtmbLisbonHowLongAgoPatternBox.Id = "dtmbLisbonHowLongAgoPatternBox";
                _dtmbLisbonHowLongAgoPatternBox.Name = "dtmbLisbonHowLongAgoPatternBox";
                // ValueNode is a delegate and reads Model.UtcFutureDateTime each time it runs; if
                // the model property is replaced later, ValueNode returns the new node while
                // Value, set below, keeps the one read now.
                _dtmbLisbonHowLongAgoPatternBox.ValueNode = (() => 
                        {
                            return this.Model.UtcFutureDateTime;
                        }
                );
                // This is the element's own flag. The model node's IsEnabled, tested below, is a
                // separate value and only decides whether the node gets an identifier.
                _dtmbLisbonHowLongAgoPatternBox.IsEnabled = false;
                _dtmbLisbonHowLongAgoPatternBox.HelpText = emptyString;
                _dtmbLisbonHowLongAgoPatternBox.Title = emptyString;
                _dtmbLisbonHowLongAgoPatternBox.Value = this.Model.UtcFutureDateTime;
                // The time zone code is a fixed "UTC" string, set independently of the model
                // value.
                _dtmbLisbonHowLongAgoPatternBox.TimeZoneCode = new StringValueWrapper("UTC");
                // ValidateWorkingHours runs once, here, with the box and the key
                // "Model_UtcFutureDateTime"; its boolean result is wrapped, so later changes to
                // the model don't re-evaluate it.
                _dtmbLisbonHowLongAgoPatternBox.ValidateWorkingHours = new BooleanValueWrapper(ValidateWorkingHours(_dtmbLisbonHowLongAgoPatternBox, "Model_UtcFutureDateTime"));
                // The null test comes first so that && short-circuits and IsEnabled is never read
                // on a null node; a null or disabled node gets no NodeId from this method.
                if ((((this.Model.UtcFutureDateTime != null) 
                            && this.Model.UtcFutureDateTime.IsEnabled)))
                {
                    // The identifier wraps the model node and takes the name
                    // "dtmbLisbonHowLongAgoPatternBox_txt", the box Id plus "_txt", which ties the
                    // node back to this box by name.
                    MVCViewElementNodeIdentifier nodeId = new MVCViewElementNodeIdentifier(this.Model.UtcFutureDateTime);
                    nodeId.Name = "dtmbLisbonHowLongAgoPatternBox_txt";
                    this.Model.UtcFutureDateTime.NodeId = nodeId;
                }
                // Code reading ViewData can find the box under the key
                // "dtmbLisbonHowLongAgoPatternBox"; any other element stored under the same key
                // would replace it.
                this.ViewData[_dtmbLisbonHowLongAgoPatternBox.Id] = _dtmbLisbonHowLongAgoPatternBox;
            }
        }
        
        
        /// <summary>
        /// Builds the validation cell once with the "Validation" class, parented to the Lisbon row;
        /// unlike the label and field cells, it gets no ChildElements collection and no children
        /// here.
        /// </summary>
        public virtual void InitializeReadonlyAreaHowLongAgoPatternHowLongAgoPatternLisbonRowValidationElement()
        {
            if ((_fdsReadonlyAreaFdsHowLongAgoPatternTblHowLongAgoPatternTrLisbonRowTdValidation == null))
            {
                _fdsReadonlyAreaFdsHowLongAgoPatternTblHowLongAgoPatternTrLisbonRowTdValidation = new MVCViewTableCell(null);
                _fdsReadonlyAreaFdsHowLongAgoPatternTblHowLongAgoPatternTrLisbonRowTdValidation.Controller = this;
                _fdsReadonlyAreaFdsHowLongAgoPatternTblHowLongAgoPatternTrLisbonRowTdValidation.Id = "fdsReadonlyArea_fdsHowLongAgoPattern_tblHowLongAgoPattern_trLisbonRow_tdValidation";
                _fdsReadonlyAreaFdsHowLongAgoPatternTblHowLongAgoPatternTrLisbonRowTdValidation.CssClass = "Validation";
                _fdsReadonlyAreaFdsHowLongAgoPatternTblHowLongAgoPatternTrLisbonRowTdValidation.ParentElement = _fdsReadonlyAreaFdsHowLongAgoPatternTblHowLongAgoPatternTrLisbonRow;
            }
        }
        
        
        /// <summary>
        /// Repeats the Lisbon row steps for the Caracas row with its own fields and ids; the null
        /// guard again keeps cells from being appended twice.
        /// </summary>
        public virtual void InitializeReadonlyAreaHowLongAgoPatternHowLongAgoPatternCaracasRowElement()
        {
            if ((_fdsReadonlyAreaFdsHowLongAgoPatternTblHowLongAgoPatternTrCaracasRow == null))
            {
                _fdsReadonlyAreaFdsHowLongAgoPatternTblHowLongAgoPatternTrCaracasRow = new MVCViewTableRow(null);
                _fdsReadonlyAreaFdsHowLongAgoPatternTblHowLongAgoPatternTrCaracasRow.Controller = this;
                _fdsReadonlyAreaFdsHowLongAgoPatternTblHowLongAgoPatternTrCaracasRow.Id = "fdsReadonlyArea_fdsHowLongAgoPattern_tblHowLongAgoPattern_trCaracasRow";
                // Both rows read the same table field as parent, so they share one ParentElement,
                // and neither is added to the table here.
                _fdsReadonlyAreaFdsHowLongAgoPatternTblHowLongAgoPatternTrCaracasRow.ParentElement = _fdsReadonlyAreaFdsHowLongAgoPatternTblHowLongAgoPattern;
                _fdsReadonlyAreaFdsHowLongAgoPatternTblHowLongAgoPatternTrCaracasRow.Cells = new MVCViewTableCellCollection();
                // Each initializer must run before the Add that follows it, because the Add reads
                // the field that the initializer fills; the order here fixes label, field,
                // validation as the cell order.
                this.InitializeReadonlyAreaHowLongAgoPatternHowLongAgoPatternCaracasRowLabelElement();
                ((CustomList<MVCViewTableCell>)(_fdsReadonlyAreaFdsHowLongAgoPatternTblHowLongAgoPatternTrCaracasRow.Cells)).Add(_fdsReadonlyAreaFdsHowLongAgoPatternTblHowLongAgoPatternTrCaracasRowTdLabel);
                this.InitializeReadonlyAreaHowLongAgoPatternHowLongAgoPatternCaracasRowFieldElement();
                ((CustomList<MVCViewTableCell>)(_fdsReadonlyAreaFdsHowLongAgoPatternTblHowLongAgoPatternTrCaracasRow.Cells)).Add(_fdsReadonlyAreaFdsHowLongAgoPatternTblHowLongAgoPatternTrCaracasRowTdField);
                this.InitializeReadonlyAreaHowLongAgoPatternHowLongAgoPatternCaracasRowValidationElement();
                ((CustomList<MVCViewTableCell>)(_fdsReadonlyAreaFdsHowLongAgoPatternTblHowLongAgoPatternTrCaracasRow.Cells)).Add(_fdsReadonlyAreaFdsHowLongAgoPatternTblHowLongAgoPatternTrCaracasRowTdValidation);
            }
        }
        
        
        /// <summary>
        /// Builds the Caracas label cell the same way as the Lisbon one: the "Label" class, with
        /// the Caracas label as its only child.
        /// </summary>
        public virtual void InitializeReadonlyAreaHowLongAgoPatternHowLongAgoPatternCaracasRowLabelElement()
        {
            if ((_fdsReadonlyAreaFdsHowLongAgoPatternTblHowLongAgoPatternTrCaracasRowTdLabel == null))
            {
                _fdsReadonlyAreaFdsHowLongAgoPatternTblHowLongAgoPatternTrCaracasRowTdLabel = new MVCViewTableCell(null);
                _fdsReadonlyAreaFdsHowLongAgoPatternTblHowLongAgoPatternTrCaracasRowTdLabel.Controller = this;
                _fdsReadonlyAreaFdsHowLongAgoPatternTblHowLongAgoPatternTrCaracasRowTdLabel.Id = "fdsReadonlyArea_fdsHowLongAgoPattern_tblHowLongAgoPattern_trCaracasRow_tdLabel";
                _fdsReadonlyAreaFdsHowLongAgoPatternTblHowLongAgoPatternTrCaracasRowTdLabel.CssClass = "Label";
                _fdsReadonlyAreaFdsHowLongAgoPatternTblHowLongAgoPatternTrCaracasRowTdLabel.ParentElement = _fdsReadonlyAreaFdsHowLongAgoPatternTblHowLongAgoPatternTrCaracasRow;
                _fdsReadonlyAreaFdsHowLongAgoPatternTblHowLongAgoPatternTrCaracasRowTdLabel.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeReadonlyAreaHowLongAgoPatternHowLongAgoPatternCaracasRowLabelCaracasLabelElement();
                ((CustomList<MVCViewElement>)(_fdsReadonlyAreaFdsHowLongAgoPatternTblHowLongAgoPatternTrCaracasRowTdLabel.ChildElements)).Add(_fdsReadonlyAreaFdsHowLongAgoPatternTblHowLongAgoPatternTrCaracasRowTdLabelLblCaracasLabel);
            }
        }
        
        
        /// <summary>
        /// Builds the Caracas label; its texts come from the same placeholder helpers, keyed by
        /// "CaracasLabel" instead of "LisbonLabel".
        /// </summary>
        public virtual void InitializeReadonlyAreaHowLongAgoPatternHowLongAgoPatternCaracasRowLabelCaracasLabelElement()
        {
            if ((_fdsReadonlyAreaFdsHowLongAgoPatternTblHowLongAgoPatternTrCaracasRowTdLabelLblCaracasLabel == null))
            {
                _fdsReadonlyAreaFdsHowLongAgoPatternTblHowLongAgoPatternTrCaracasRowTdLabelLblCaracasLabel = new MVCViewLabel(null);
                _fdsReadonlyAreaFdsHowLongAgoPatternTblHowLongAgoPatternTrCaracasRowTdLabelLblCaracasLabel.Controller = this;
                _fdsReadonlyAreaFdsHowLongAgoPatternTblHowLongAgoPatternTrCaracasRowTdLabelLblCaracasLabel.Id = "fdsReadonlyArea_fdsHowLongAgoPattern_tblHowLongAgoPattern_trCaracasRow_tdLabel_lblCaracasLabel";
                _fdsReadonlyAreaFdsHowLongAgoPatternTblHowLongAgoPatternTrCaracasRowTdLabelLblCaracasLabel.ParentElement = _fdsReadonlyAreaFdsHowLongAgoPatternTblHowLongAgoPatternTrCaracasRowTdLabel;
                _fdsReadonlyAreaFdsHowLongAgoPatternTblHowLongAgoPatternTrCaracasRowTdLabelLblCaracasLabel.HelpText = InitializePerspectivePlaceholderHelpText("CaracasLabel");
                _fdsReadonlyAreaFdsHowLongAgoPatternTblHowLongAgoPatternTrCaracasRowTdLabelLblCaracasLabel.Title = InitializePerspectivePlaceholderToolTip("CaracasLabel");
                // The value helper gets the label element as well as the key, and its result
                // becomes Text, as in the Lisbon label.
                _fdsReadonlyAreaFdsHowLongAgoPatternTblHowLongAgoPatternTrCaracasRowTdLabelLblCaracasLabel.Text = InitializePerspectivePlaceholderValue("CaracasLabel", _fdsReadonlyAreaFdsHowLongAgoPatternTblHowLongAgoPatternTrCaracasRowTdLabelLblCaracasLabel);
                InitializePerspectivePlaceholderValue("CaracasLabel", _fdsReadonlyAreaFdsHowLongAgoPatternTblHowLongAgoPatternTrCaracasRowTdLabelLblCaracasLabel);
            }
        }
        
        
        /// <summary>
        /// Builds the Caracas field cell once with the "Field" class; the box field is read right
        /// after its initializer runs, so that call must leave the field set before the Add appends
        /// it.
        /// </summary>
        public virtual void InitializeReadonlyAreaHowLongAgoPatternHowLongAgoPatternCaracasRowFieldElement()
        {
            if ((_fdsReadonlyAreaFdsHowLongAgoPatternTblHowLongAgoPatternTrCaracasRowTdField == null))
            {
                _fdsReadonlyAreaFdsHowLongAgoPatternTblHowLongAgoPatternTrCaracasRowTdField = new MVCViewTableCell(null);
                _fdsReadonlyAreaFdsHowLongAgoPatternTblHowLongAgoPatternTrCaracasRowTdField.Controller = this;
                _fdsReadonlyAreaFdsHowLongAgoPatternTblHowLongAgoPatternTrCaracasRowTdField.Id = "fdsReadonlyArea_fdsHowLongAgoPattern_tblHowLongAgoPattern_trCaracasRow_tdField";
                _fdsReadonlyAreaFdsHowLongAgoPatternTblHowLongAgoPatternTrCaracasRowTdField.CssClass = "Field";
                _fdsReadonlyAreaFdsHowLongAgoPatternTblHowLongAgoPatternTrCaracasRowTdField.ParentElement = _fdsReadonlyAreaFdsHowLongAgoPatternTblHowLongAgoPatternTrCaracasRow;
                // The collection is created before the box is appended, so the cast and Add below
                // act on this new, empty collection.
                _fdsReadonlyAreaFdsHowLongAgoPatternTblHowLongAgoPatternTrCaracasRowTdField.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeCaracasHowLongAgoPatternBoxElement();
                ((CustomList<MVCViewElement>)(_fdsReadonlyAreaFdsHowLongAgoPatternTblHowLongAgoPatternTrCaracasRowTdField.ChildElements)).Add(_dtmbCaracasHowLongAgoPatternBox);
            }
        }
        
        
    }
}
