/*
 * Lazily builds the read-only short-pattern table of a date/time box test page as a tree of view
 * elements: a table holding five rows (UTC, Lisbon, Caracas, Zagreb, Beijing), each row holding
 * label, field and validation cells. Every Initialize method checks its backing field for null,
 * creates one element, wires Controller, Id, CssClass and ParentElement, stores it in the field,
 * then runs its children's initializers and adds their fields to its own collection. Because each
 * child reads its parent's field for ParentElement, a parent must be stored before its children
 * are built. The UTC field cell holds a disabled date-time box bound to Model.UtcDateTime and
 * published in ViewData.
 */
namespace AlraBex.Mvc.ViewElements.Controllers.Generated {
    
    
    public abstract partial class DateTimeBoxTestsControllerGenerated : AlraBex.Mvc.AlraBexControllerBase<AlraBex.Mvc.ViewElements.Models.DateTimeBoxTestsModel> {
        /// <summary>
        /// Creates the table under the _fdsReadonlyAreaFdsShortPattern fieldset and appends its
        /// five rows. The table's ParentElement is read from that fieldset field, so the fieldset
        /// should be initialized first or the table gets a null parent.
        /// </summary>
        public virtual void InitializeReadonlyAreaShortPatternShortPatternElement() {
            // The null guard makes every initializer run once per controller instance. A second
            // call leaves the existing table and its rows untouched.
            if ((this._fdsReadonlyAreaFdsShortPatternTblShortPattern == null)) {
                AlraBex.Mvc.ViewElements.Controllers.Generated.DateTimeBoxTestsControllerGenerated tmp = this;
                // Layout elements such as tables, rows, cells and labels are constructed with a
                // null argument. Only the date-time box further down gets a key string.
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable tmp1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable(null);
                tmp1.Controller = this;
                tmp1.Id = "fdsReadonlyArea_fdsShortPattern_tblShortPattern";
                tmp1.ParentElement = this._fdsReadonlyAreaFdsShortPattern;
                // The table is stored in its field before any row is built, because each row
                // initializer reads this field to set its ParentElement; reversing the order would
                // give every row a null parent.
                tmp.@_fdsReadonlyAreaFdsShortPatternTblShortPattern = tmp1;
                // The collection must exist before the Add calls below. It is replaced only here,
                // inside the guard, so rows are never added twice.
                this._fdsReadonlyAreaFdsShortPatternTblShortPattern.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                // Each row follows the same pair: the initializer fills the row field, then that
                // field is added. If the row field was already set, the initializer does nothing
                // and the existing row is added with whatever ParentElement it got when it was
                // first built.
                this.InitializeReadonlyAreaShortPatternShortPatternUtcRowElement();
                this._fdsReadonlyAreaFdsShortPatternTblShortPattern.ChildElements.Add(this._fdsReadonlyAreaFdsShortPatternTblShortPatternTrUtcRow);
                this.InitializeReadonlyAreaShortPatternShortPatternLisbonRowElement();
                this._fdsReadonlyAreaFdsShortPatternTblShortPattern.ChildElements.Add(this._fdsReadonlyAreaFdsShortPatternTblShortPatternTrLisbonRow);
                this.InitializeReadonlyAreaShortPatternShortPatternCaracasRowElement();
                this._fdsReadonlyAreaFdsShortPatternTblShortPattern.ChildElements.Add(this._fdsReadonlyAreaFdsShortPatternTblShortPatternTrCaracasRow);
                this.InitializeReadonlyAreaShortPatternShortPatternZagrebRowElement();
                this._fdsReadonlyAreaFdsShortPatternTblShortPattern.ChildElements.Add(this._fdsReadonlyAreaFdsShortPatternTblShortPatternTrZagrebRow);
                this.InitializeReadonlyAreaShortPatternShortPatternBeijingRowElement();
                this._fdsReadonlyAreaFdsShortPatternTblShortPattern.ChildElements.Add(this._fdsReadonlyAreaFdsShortPatternTblShortPatternTrBeijingRow);
            }
        }
        
        /// <summary>
        /// Builds the UTC row and its three cells in display order: label, field, validation. The
        /// row reads the table field for its parent, so it expects the table to be stored first,
        /// which the table initializer guarantees.
        /// </summary>
        public virtual void InitializeReadonlyAreaShortPatternShortPatternUtcRowElement() {
            if ((this._fdsReadonlyAreaFdsShortPatternTblShortPatternTrUtcRow == null)) {
                AlraBex.Mvc.ViewElements.Controllers.Generated.DateTimeBoxTestsControllerGenerated tmp = this;
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow tmp1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow(null);
                tmp1.Controller = this;
                tmp1.Id = "fdsReadonlyArea_fdsShortPattern_tblShortPattern_trUtcRow";
                tmp1.ParentElement = this._fdsReadonlyAreaFdsShortPatternTblShortPattern;
                tmp.@_fdsReadonlyAreaFdsShortPatternTblShortPatternTrUtcRow = tmp1;
                // Rows use a dedicated cell collection rather than the generic element collection
                // used by tables and cells, so only table cells go into Cells.
                this._fdsReadonlyAreaFdsShortPatternTblShortPatternTrUtcRow.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
                this.InitializeReadonlyAreaShortPatternShortPatternUtcRowLabelElement();
                this._fdsReadonlyAreaFdsShortPatternTblShortPatternTrUtcRow.Cells.Add(this._fdsReadonlyAreaFdsShortPatternTblShortPatternTrUtcRowTdLabel);
                this.InitializeReadonlyAreaShortPatternShortPatternUtcRowFieldElement();
                this._fdsReadonlyAreaFdsShortPatternTblShortPatternTrUtcRow.Cells.Add(this._fdsReadonlyAreaFdsShortPatternTblShortPatternTrUtcRowTdField);
                this.InitializeReadonlyAreaShortPatternShortPatternUtcRowValidationElement();
                this._fdsReadonlyAreaFdsShortPatternTblShortPatternTrUtcRow.Cells.Add(this._fdsReadonlyAreaFdsShortPatternTblShortPatternTrUtcRowTdValidation);
            }
        }
        
        /// <summary>
        /// Label cell of the UTC row, styled with the "Label" CSS class. It holds a single label
        /// element.
        /// </summary>
        public virtual void InitializeReadonlyAreaShortPatternShortPatternUtcRowLabelElement() {
            if ((this._fdsReadonlyAreaFdsShortPatternTblShortPatternTrUtcRowTdLabel == null)) {
                AlraBex.Mvc.ViewElements.Controllers.Generated.DateTimeBoxTestsControllerGenerated tmp = this;
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell tmp1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null);
                tmp1.Controller = this;
                tmp1.Id = "fdsReadonlyArea_fdsShortPattern_tblShortPattern_trUtcRow_tdLabel";
                tmp1.CssClass = "Label";
                tmp1.ParentElement = this._fdsReadonlyAreaFdsShortPatternTblShortPatternTrUtcRow;
                tmp.@_fdsReadonlyAreaFdsShortPatternTblShortPatternTrUtcRowTdLabel = tmp1;
                this._fdsReadonlyAreaFdsShortPatternTblShortPatternTrUtcRowTdLabel.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                this.InitializeReadonlyAreaShortPatternShortPatternUtcRowLabelUtcLabelElement();
                this._fdsReadonlyAreaFdsShortPatternTblShortPatternTrUtcRowTdLabel.ChildElements.Add(this._fdsReadonlyAreaFdsShortPatternTblShortPatternTrUtcRowTdLabelLblUtcLabel);
            }
        }
        
        /// <summary>
        /// Creates the UTC label. HelpText, Title and Text all come from the perspective
        /// placeholder methods under the same key, "UTCLabel", so one key drives all three texts.
        /// </summary>
        public virtual void InitializeReadonlyAreaShortPatternShortPatternUtcRowLabelUtcLabelElement() {
            if ((this._fdsReadonlyAreaFdsShortPatternTblShortPatternTrUtcRowTdLabelLblUtcLabel == null)) {
                AlraBex.Mvc.ViewElements.Controllers.Generated.DateTimeBoxTestsControllerGenerated tmp = this;
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel tmp1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel(null);
                tmp1.Controller = this;
                tmp1.Id = "fdsReadonlyArea_fdsShortPattern_tblShortPattern_trUtcRow_tdLabel_lblUtcLabel";
                tmp1.ParentElement = this._fdsReadonlyAreaFdsShortPatternTblShortPatternTrUtcRowTdLabel;
                tmp1.HelpText = this.InitializePerspectivePlaceholderHelpText("UTCLabel");
                tmp1.Title = this.InitializePerspectivePlaceholderToolTip("UTCLabel");
                // The label is stored before Text is resolved because the placeholder call below
                // is passed the stored field, not tmp1; both refer to the same object at this
                // point.
                tmp.@_fdsReadonlyAreaFdsShortPatternTblShortPatternTrUtcRowTdLabelLblUtcLabel = tmp1;
                this._fdsReadonlyAreaFdsShortPatternTblShortPatternTrUtcRowTdLabelLblUtcLabel.Text = this.InitializePerspectivePlaceholderValue("UTCLabel", this._fdsReadonlyAreaFdsShortPatternTblShortPatternTrUtcRowTdLabelLblUtcLabel);
                this.InitializePerspectivePlaceholderValue("UTCLabel", this._fdsReadonlyAreaFdsShortPatternTblShortPatternTrUtcRowTdLabelLblUtcLabel);
            }
        }
        
        /// <summary>
        /// Field cell of the UTC row, styled "Field". Its only child is the UTC date-time box,
        /// which is built first and then added.
        /// </summary>
        public virtual void InitializeReadonlyAreaShortPatternShortPatternUtcRowFieldElement() {
            if ((this._fdsReadonlyAreaFdsShortPatternTblShortPatternTrUtcRowTdField == null)) {
                AlraBex.Mvc.ViewElements.Controllers.Generated.DateTimeBoxTestsControllerGenerated tmp = this;
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell tmp1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null);
                tmp1.Controller = this;
                tmp1.Id = "fdsReadonlyArea_fdsShortPattern_tblShortPattern_trUtcRow_tdField";
                tmp1.CssClass = "Field";
                tmp1.ParentElement = this._fdsReadonlyAreaFdsShortPatternTblShortPatternTrUtcRow;
                tmp.@_fdsReadonlyAreaFdsShortPatternTblShortPatternTrUtcRowTdField = tmp1;
                this._fdsReadonlyAreaFdsShortPatternTblShortPatternTrUtcRowTdField.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                this.InitializeUtcShortPatternBoxElement();
                this._fdsReadonlyAreaFdsShortPatternTblShortPatternTrUtcRowTdField.ChildElements.Add(this._dtmbUtcShortPatternBox);
            }
        }
        
        /// <summary>
        /// Builds the read-only UTC date-time box, binds it to Model.UtcDateTime and registers it
        /// in ViewData. It reads this.Model, so the model must be set before this runs.
        /// </summary>
        public virtual void InitializeUtcShortPatternBoxElement() {
            if ((this._dtmbUtcShortPatternBox == null)) {
                // A single wrapper around an empty string serves as both HelpText and Title, so
                // the two properties share one instance and start out empty.
                global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper InitializevalueUtcShortPatternBoxText = new global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");
                AlraBex.Mvc.ViewElements.Controllers.Generated.DateTimeBoxTestsControllerGenerated tmp = this;
                // Unlike the layout elements, the box is constructed with a dotted key string
                // naming the page and control.
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDateTimeBox tmp1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDateTimeBox("AlraBex.ViewElements.DateTimeBoxTests.dtmbUtcShortPatternBox");
                tmp1.Controller = this;
                // Id and Name carry the same value, which also serves as the ViewData key below
                // and as the stem of the node name "dtmbUtcShortPatternBox_txt".
                tmp1.Id = "dtmbUtcShortPatternBox";
                tmp1.Name = "dtmbUtcShortPatternBox";
                // ValueNode is a lambda, so it reads Model.UtcDateTime each time it is invoked.
                // Value, set below, is a single read taken at initialization.
                tmp1.ValueNode = () => this.Model.UtcDateTime;
                // The box is created disabled, matching the read-only area it sits in.
                tmp1.IsEnabled = false;
                tmp1.HelpText = InitializevalueUtcShortPatternBoxText;
                tmp1.Title = InitializevalueUtcShortPatternBoxText;
                tmp1.Value = this.Model.UtcDateTime;
                // The box shows its value in the "UTC" time zone using the Short pattern of the
                // date box's DatePattern enumeration.
                tmp1.TimeZoneCode = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("UTC");
                tmp1.Pattern = Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDateBox.DatePattern.Short;
                tmp.@_dtmbUtcShortPatternBox = tmp1;
                // The working-hours flag is computed once here, from the stored box and the model
                // path key "Model_UtcDateTime", and frozen into a BooleanValueWrapper. It is not
                // re-evaluated later.
                this._dtmbUtcShortPatternBox.ValidateWorkingHours = new Fenlalio.CommonLibrary.MvcLib.Expressions.BooleanValueWrapper(this.ValidateWorkingHours(this._dtmbUtcShortPatternBox, @"Model_UtcDateTime"));
                // The && short-circuits, so a null Model.UtcDateTime skips the block without
                // touching IsEnabled. A null or disabled value gets no node identifier.
                if (((this.Model.UtcDateTime != null) 
                            && this.Model.UtcDateTime.IsEnabled)) {
                    // The identifier wraps the model value and is named after the box Id plus
                    // "_txt". It is then assigned back onto the same model value.
                    Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier NewNodeId = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(this.Model.UtcDateTime);
                    NewNodeId.Name = "dtmbUtcShortPatternBox_txt";
                    this.Model.UtcDateTime.NodeId = NewNodeId;
                }
                // Publishing the box under its Id lets the view fetch it by name. Rerunning the
                // initializer does not overwrite this entry because the guard skips the whole
                // block.
                this.ViewData["dtmbUtcShortPatternBox"] = this._dtmbUtcShortPatternBox;
            }
        }
        
        /// <summary>
        /// Validation cell of the UTC row, styled "Validation". Unlike the label and field cells it
        /// creates no child collection and adds no children.
        /// </summary>
        public virtual void InitializeReadonlyAreaShortPatternShortPatternUtcRowValidationElement() {
            if ((this._fdsReadonlyAreaFdsShortPatternTblShortPatternTrUtcRowTdValidation == null)) {
                AlraBex.Mvc.ViewElements.Controllers.Generated.DateTimeBoxTestsControllerGenerated tmp = this;
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell tmp1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null);
                tmp1.Controller = this;
                tmp1.Id = "fdsReadonlyArea_fdsShortPattern_tblShortPattern_trUtcRow_tdValidation";
                tmp1.CssClass = "Validation";
                tmp1.ParentElement = this._fdsReadonlyAreaFdsShortPatternTblShortPatternTrUtcRow;
                tmp.@_fdsReadonlyAreaFdsShortPatternTblShortPatternTrUtcRowTdValidation = tmp1;
            }
        }
        
        /// <summary>
        /// Builds the Lisbon row exactly like the UTC row: it is parented to the table field, gets
        /// a fresh cell collection, and adds its label, field and validation cells in that order.
        /// </summary>
        public virtual void InitializeReadonlyAreaShortPatternShortPatternLisbonRowElement() {
            if ((this._fdsReadonlyAreaFdsShortPatternTblShortPatternTrLisbonRow == null)) {
                AlraBex.Mvc.ViewElements.Controllers.Generated.DateTimeBoxTestsControllerGenerated tmp = this;
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow tmp1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow(null);
                tmp1.Controller = this;
                tmp1.Id = "fdsReadonlyArea_fdsShortPattern_tblShortPattern_trLisbonRow";
                tmp1.ParentElement = this._fdsReadonlyAreaFdsShortPatternTblShortPattern;
                // The row is stored before its cells are built because each Lisbon cell reads this
                // field for its ParentElement.
                tmp.@_fdsReadonlyAreaFdsShortPatternTblShortPatternTrLisbonRow = tmp1;
                this._fdsReadonlyAreaFdsShortPatternTblShortPatternTrLisbonRow.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
                this.InitializeReadonlyAreaShortPatternShortPatternLisbonRowLabelElement();
                this._fdsReadonlyAreaFdsShortPatternTblShortPatternTrLisbonRow.Cells.Add(this._fdsReadonlyAreaFdsShortPatternTblShortPatternTrLisbonRowTdLabel);
                this.InitializeReadonlyAreaShortPatternShortPatternLisbonRowFieldElement();
                this._fdsReadonlyAreaFdsShortPatternTblShortPatternTrLisbonRow.Cells.Add(this._fdsReadonlyAreaFdsShortPatternTblShortPatternTrLisbonRowTdField);
                this.InitializeReadonlyAreaShortPatternShortPatternLisbonRowValidationElement();
                this._fdsReadonlyAreaFdsShortPatternTblShortPatternTrLisbonRow.Cells.Add(this._fdsReadonlyAreaFdsShortPatternTblShortPatternTrLisbonRowTdValidation);
            }
        }
        
        /// <summary>
        /// Label cell of the Lisbon row. It gets the "Label" class and wraps the Lisbon label in a
        /// new child collection.
        /// </summary>
        public virtual void InitializeReadonlyAreaShortPatternShortPatternLisbonRowLabelElement() {
            if ((this._fdsReadonlyAreaFdsShortPatternTblShortPatternTrLisbonRowTdLabel == null)) {
                AlraBex.Mvc.ViewElements.Controllers.Generated.DateTimeBoxTestsControllerGenerated tmp = this;
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell tmp1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null);
                tmp1.Controller = this;
                tmp1.Id = "fdsReadonlyArea_fdsShortPattern_tblShortPattern_trLisbonRow_tdLabel";
                tmp1.CssClass = "Label";
                tmp1.ParentElement = this._fdsReadonlyAreaFdsShortPatternTblShortPatternTrLisbonRow;
                tmp.@_fdsReadonlyAreaFdsShortPatternTblShortPatternTrLisbonRowTdLabel = tmp1;
                this._fdsReadonlyAreaFdsShortPatternTblShortPatternTrLisbonRowTdLabel.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                this.InitializeReadonlyAreaShortPatternShortPatternLisbonRowLabelLisbonLabelElement();
                this._fdsReadonlyAreaFdsShortPatternTblShortPatternTrLisbonRowTdLabel.ChildElements.Add(this._fdsReadonlyAreaFdsShortPatternTblShortPatternTrLisbonRowTdLabelLblLisbonLabel);
            }
        }
        
        /// <summary>
        /// Creates the Lisbon label. Its HelpText, Title and Text all resolve through the
        /// placeholder methods under the "LisbonLabel" key.
        /// </summary>
        public virtual void InitializeReadonlyAreaShortPatternShortPatternLisbonRowLabelLisbonLabelElement() {
            if ((this._fdsReadonlyAreaFdsShortPatternTblShortPatternTrLisbonRowTdLabelLblLisbonLabel == null)) {
                AlraBex.Mvc.ViewElements.Controllers.Generated.DateTimeBoxTestsControllerGenerated tmp = this;
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel tmp1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel(null);
                tmp1.Controller = this;
                tmp1.Id = "fdsReadonlyArea_fdsShortPattern_tblShortPattern_trLisbonRow_tdLabel_lblLisbonLabel";
                tmp1.ParentElement = this._fdsReadonlyAreaFdsShortPatternTblShortPatternTrLisbonRowTdLabel;
                tmp1.HelpText = this.InitializePerspectivePlaceholderHelpText("LisbonLabel");
                tmp1.Title = this.InitializePerspectivePlaceholderToolTip("LisbonLabel");
                tmp.@_fdsReadonlyAreaFdsShortPatternTblShortPatternTrLisbonRowTdLabelLblLisbonLabel = tmp1;
                // Text is resolved after the label is stored, and the stored field is passed to
                // the placeholder call, the same order the UTC label uses.
                this._fdsReadonlyAreaFdsShortPatternTblShortPatternTrLisbonRowTdLabelLblLisbonLabel.Text = this.InitializePerspectivePlaceholderValue("LisbonLabel", this._fdsReadonlyAreaFdsShortPatternTblShortPatternTrLisbonRowTdLabelLblLisbonLabel);
                this.InitializePerspectivePlaceholderValue("LisbonLabel", this._fdsReadonlyAreaFdsShortPatternTblShortPatternTrLisbonRowTdLabelLblLisbonLabel);
            }
        }
        
        /// <summary>
        /// Field cell of the Lisbon row, styled "Field". Its single child is the Lisbon
        /// short-pattern date-time box.
        /// </summary>
        public virtual void InitializeReadonlyAreaShortPatternShortPatternLisbonRowFieldElement() {
            if ((this._fdsReadonlyAreaFdsShortPatternTblShortPatternTrLisbonRowTdField == null)) {
                AlraBex.Mvc.ViewElements.Controllers.Generated.DateTimeBoxTestsControllerGenerated tmp = this;
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell tmp1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null);
                tmp1.Controller = this;
                tmp1.Id = "fdsReadonlyArea_fdsShortPattern_tblShortPattern_trLisbonRow_tdField";
                tmp1.CssClass = "Field";
                tmp1.ParentElement = this._fdsReadonlyAreaFdsShortPatternTblShortPatternTrLisbonRow;
                tmp.@_fdsReadonlyAreaFdsShortPatternTblShortPatternTrLisbonRowTdField = tmp1;
                this._fdsReadonlyAreaFdsShortPatternTblShortPatternTrLisbonRowTdField.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                // The box initializer fills _dtmbLisbonShortPatternBox, which is added right
                // after. If the box already exists, that existing instance is added to this cell
                // as-is.
                this.InitializeLisbonShortPatternBoxElement();
                this._fdsReadonlyAreaFdsShortPatternTblShortPatternTrLisbonRowTdField.ChildElements.Add(this._dtmbLisbonShortPatternBox);
            }
        }
    }
}
