/*
 * Builds, on demand, part of a tree of view elements for a read-only date display. The tree is one
 * table whose rows each hold a label cell, a field cell and a validation cell. Each initializer
 * acts only when its own field is null: it creates the element, points Controller at this
 * controller, sets an Id and ParentElement, then calls the initializers of its children and adds
 * them to its own collection. All these methods share the class's fields, so a parent must be
 * stored before its children run, because each child reads its parent's field to set
 * ParentElement.
 */
namespace AlraBex.Mvc.ViewElements.Controllers.Generated
{
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using AlraBex.Mvc.ViewElements.Controllers;
    using AlraBex.Mvc.ViewElements.Models;

    public abstract partial class DateTimeBoxTestsControllerGenerated : AlraBexControllerBase<AlraBex.Mvc.ViewElements.Models.DateTimeBoxTestsModel>
    {
        #region Fields
        #endregion // Fields
        #region Methods
        /// <summary>
        /// Initializes the view elements on the readonly area > Short UTC Pattern > Short UTC Pattern element
        /// </summary>
        public virtual void InitializeReadonlyAreaShortUTCPatternShortUTCPatternElement()
        {
            // The null check makes this method idempotent: a second call builds and adds nothing,
            // so the table never collects duplicate rows.
            if (this._fdsReadonlyAreaFdsShortUTCPatternTblShortUTCPattern == null)
            {
                // The table is stored in its field before any row initializer runs, because each
                // row reads this field for its ParentElement; building the rows first would give
                // them whatever the field held before.
                this._fdsReadonlyAreaFdsShortUTCPatternTblShortUTCPattern = new MVCViewTable(null);
                this._fdsReadonlyAreaFdsShortUTCPatternTblShortUTCPattern.Controller = this;
                // Every descendant's Id starts with this string and adds an underscore plus its
                // own segment, so ids below can be traced back to this table.
                this._fdsReadonlyAreaFdsShortUTCPatternTblShortUTCPattern.Id=@"fdsReadonlyArea_fdsShortUTCPattern_tblShortUTCPattern";
                ((MVCViewElement)this._fdsReadonlyAreaFdsShortUTCPatternTblShortUTCPattern).ParentElement = ((MVCViewElement)this._fdsReadonlyAreaFdsShortUTCPattern);
                // A fresh collection is made, so the rows land in an empty list and their order
                // follows the Add calls below: Utc, Lisbon, Caracas, Zagreb, Beijing.
                this._fdsReadonlyAreaFdsShortUTCPatternTblShortUTCPattern.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // Each initialize-then-add pair relies on the initializer leaving its field
                // non-null; if the row was already built by an earlier direct call, the
                // initializer returns at once and that existing instance is added, keeping the
                // ParentElement it was given then.
                this.InitializeReadonlyAreaShortUTCPatternShortUTCPatternUtcRowElement();
                this._fdsReadonlyAreaFdsShortUTCPatternTblShortUTCPattern.ChildElements.Add(this._fdsReadonlyAreaFdsShortUTCPatternTblShortUTCPatternTrUtcRow);
                this.InitializeReadonlyAreaShortUTCPatternShortUTCPatternLisbonRowElement();
                this._fdsReadonlyAreaFdsShortUTCPatternTblShortUTCPattern.ChildElements.Add(this._fdsReadonlyAreaFdsShortUTCPatternTblShortUTCPatternTrLisbonRow);
                this.InitializeReadonlyAreaShortUTCPatternShortUTCPatternCaracasRowElement();
                this._fdsReadonlyAreaFdsShortUTCPatternTblShortUTCPattern.ChildElements.Add(this._fdsReadonlyAreaFdsShortUTCPatternTblShortUTCPatternTrCaracasRow);
                this.InitializeReadonlyAreaShortUTCPatternShortUTCPatternZagrebRowElement();
                this._fdsReadonlyAreaFdsShortUTCPatternTblShortUTCPattern.ChildElements.Add(this._fdsReadonlyAreaFdsShortUTCPatternTblShortUTCPatternTrZagrebRow);
                this.InitializeReadonlyAreaShortUTCPatternShortUTCPatternBeijingRowElement();
                this._fdsReadonlyAreaFdsShortUTCPatternTblShortUTCPattern.ChildElements.Add(this._fdsReadonlyAreaFdsShortUTCPatternTblShortUTCPatternTrBeijingRow);
            }
        }
        /// <summary>
        /// Initializes the view elements on the readonly area > Short UTC Pattern > Short UTC Pattern > Utc Row element
        /// </summary>
        public virtual void InitializeReadonlyAreaShortUTCPatternShortUTCPatternUtcRowElement()
        {
            // Same lazy pattern as the table: the row is built and filled with cells only while
            // its field is still null, so repeated calls never add cells twice.
            if(this._fdsReadonlyAreaFdsShortUTCPatternTblShortUTCPatternTrUtcRow == null)
            {
                this._fdsReadonlyAreaFdsShortUTCPatternTblShortUTCPatternTrUtcRow = new MVCViewTableRow(null);
                this._fdsReadonlyAreaFdsShortUTCPatternTblShortUTCPatternTrUtcRow.Controller = this;
                // Worked example: the table Id
                // "fdsReadonlyArea_fdsShortUTCPattern_tblShortUTCPattern" plus "_trUtcRow" gives
                // this row's Id.
                this._fdsReadonlyAreaFdsShortUTCPatternTblShortUTCPatternTrUtcRow.Id=@"fdsReadonlyArea_fdsShortUTCPattern_tblShortUTCPattern_trUtcRow";
                ((MVCViewElement)this._fdsReadonlyAreaFdsShortUTCPatternTblShortUTCPatternTrUtcRow).ParentElement = ((MVCViewElement)this._fdsReadonlyAreaFdsShortUTCPatternTblShortUTCPattern);
                // A row keeps its children in Cells, a cell collection, rather than in the
                // ChildElements collection that the table and the cells use.
                this._fdsReadonlyAreaFdsShortUTCPatternTblShortUTCPatternTrUtcRow.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
                // Cells are added label, field, validation, and that Add order is their order
                // within the row.
                this.InitializeReadonlyAreaShortUTCPatternShortUTCPatternUtcRowLabelElement();
                this._fdsReadonlyAreaFdsShortUTCPatternTblShortUTCPatternTrUtcRow.Cells.Add(this._fdsReadonlyAreaFdsShortUTCPatternTblShortUTCPatternTrUtcRowTdLabel);
                this.InitializeReadonlyAreaShortUTCPatternShortUTCPatternUtcRowFieldElement();
                this._fdsReadonlyAreaFdsShortUTCPatternTblShortUTCPatternTrUtcRow.Cells.Add(this._fdsReadonlyAreaFdsShortUTCPatternTblShortUTCPatternTrUtcRowTdField);
                this.InitializeReadonlyAreaShortUTCPatternShortUTCPatternUtcRowValidationElement();
                this._fdsReadonlyAreaFdsShortUTCPatternTblShortUTCPatternTrUtcRow.Cells.Add(this._fdsReadonlyAreaFdsShortUTCPatternTblShortUTCPatternTrUtcRowTdValidation);
            }
        }
        /// <summary>
        /// Initializes the view elements on the readonly area > Short UTC Pattern > Short UTC Pattern > Utc Row > Label element
        /// </summary>
        public virtual void InitializeReadonlyAreaShortUTCPatternShortUTCPatternUtcRowLabelElement()
        {
            // Returns without work when the label cell already exists, so its single child is
            // added only once.
            if(this._fdsReadonlyAreaFdsShortUTCPatternTblShortUTCPatternTrUtcRowTdLabel == null)
            {
                this._fdsReadonlyAreaFdsShortUTCPatternTblShortUTCPatternTrUtcRowTdLabel = new MVCViewTableCell(null);
                this._fdsReadonlyAreaFdsShortUTCPatternTblShortUTCPatternTrUtcRowTdLabel.Controller = this;
                this._fdsReadonlyAreaFdsShortUTCPatternTblShortUTCPatternTrUtcRowTdLabel.Id=@"fdsReadonlyArea_fdsShortUTCPattern_tblShortUTCPattern_trUtcRow_tdLabel";
                // The CssClass marks the cell's role; the field and validation cells get "Field"
                // and "Validation" the same way.
                this._fdsReadonlyAreaFdsShortUTCPatternTblShortUTCPatternTrUtcRowTdLabel.CssClass = @"Label";
                ((MVCViewElement)this._fdsReadonlyAreaFdsShortUTCPatternTblShortUTCPatternTrUtcRowTdLabel).ParentElement = ((MVCViewElement)this._fdsReadonlyAreaFdsShortUTCPatternTblShortUTCPatternTrUtcRow);
                this._fdsReadonlyAreaFdsShortUTCPatternTblShortUTCPatternTrUtcRowTdLabel.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The label cell holds exactly one child, the label element built by this call.
                this.InitializeReadonlyAreaShortUTCPatternShortUTCPatternUtcRowLabelUtcLabelElement();
                this._fdsReadonlyAreaFdsShortUTCPatternTblShortUTCPatternTrUtcRowTdLabel.ChildElements.Add(this._fdsReadonlyAreaFdsShortUTCPatternTblShortUTCPatternTrUtcRowTdLabelLblUtcLabel);
            }
        }
        /// <summary>
        /// Initializes the view elements on the readonly area > Short UTC Pattern > Short UTC Pattern > Utc Row > Label > Utc Label element
        /// </summary>
        public virtual void InitializeReadonlyAreaShortUTCPatternShortUTCPatternUtcRowLabelUtcLabelElement()
        {
            if(this._fdsReadonlyAreaFdsShortUTCPatternTblShortUTCPatternTrUtcRowTdLabelLblUtcLabel == null)
            {
                // Unlike the cells, the label also gets help text, title and text.
                this._fdsReadonlyAreaFdsShortUTCPatternTblShortUTCPatternTrUtcRowTdLabelLblUtcLabel = new MVCViewLabel(null);
                this._fdsReadonlyAreaFdsShortUTCPatternTblShortUTCPatternTrUtcRowTdLabelLblUtcLabel.Controller = this;
                // After this Id, HelpText, Title and Text are all looked up through the
                // InitializePerspectivePlaceholder methods with the one key "UTCLabel", so the
                // three stay tied to a single entry; the Text lookup is also handed the label
                // itself.
                this._fdsReadonlyAreaFdsShortUTCPatternTblShortUTCPatternTrUtcRowTdLabelLblUtcLabel.Id=@"fdsReadonlyArea_fdsShortUTCPattern_tblShortUTCPattern_trUtcRow_tdLabel_lblUtcLabel";
                ((MVCViewElement)this._fdsReadonlyAreaFdsShortUTCPatternTblShortUTCPatternTrUtcRowTdLabelLblUtcLabel).ParentElement = ((MVCViewElement)this._fdsReadonlyAreaFdsShortUTCPatternTblShortUTCPatternTrUtcRowTdLabel);
                ((MVCViewElement)this._fdsReadonlyAreaFdsShortUTCPatternTblShortUTCPatternTrUtcRowTdLabelLblUtcLabel).HelpText = this.InitializePerspectivePlaceholderHelpText("UTCLabel");
                ((MVCViewElement)this._fdsReadonlyAreaFdsShortUTCPatternTblShortUTCPatternTrUtcRowTdLabelLblUtcLabel).Title = this.InitializePerspectivePlaceholderToolTip("UTCLabel");
                ((Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan)this._fdsReadonlyAreaFdsShortUTCPatternTblShortUTCPatternTrUtcRowTdLabelLblUtcLabel).Text = this.InitializePerspectivePlaceholderValue("UTCLabel", this._fdsReadonlyAreaFdsShortUTCPatternTblShortUTCPatternTrUtcRowTdLabelLblUtcLabel);
                this.InitializePerspectivePlaceholderValue("UTCLabel", this._fdsReadonlyAreaFdsShortUTCPatternTblShortUTCPatternTrUtcRowTdLabelLblUtcLabel);
            }
        }
        /// <summary>
        /// Initializes the view elements on the readonly area > Short UTC Pattern > Short UTC Pattern > Utc Row > Field element
        /// </summary>
        public virtual void InitializeReadonlyAreaShortUTCPatternShortUTCPatternUtcRowFieldElement()
        {
            // The field cell is built once and holds the date-time box as its only child.
            if(this._fdsReadonlyAreaFdsShortUTCPatternTblShortUTCPatternTrUtcRowTdField == null)
            {
                this._fdsReadonlyAreaFdsShortUTCPatternTblShortUTCPatternTrUtcRowTdField = new MVCViewTableCell(null);
                this._fdsReadonlyAreaFdsShortUTCPatternTblShortUTCPatternTrUtcRowTdField.Controller = this;
                this._fdsReadonlyAreaFdsShortUTCPatternTblShortUTCPatternTrUtcRowTdField.Id=@"fdsReadonlyArea_fdsShortUTCPattern_tblShortUTCPattern_trUtcRow_tdField";
                // "Field" is the role class, matching the "Label" and "Validation" classes of the
                // sibling cells.
                this._fdsReadonlyAreaFdsShortUTCPatternTblShortUTCPatternTrUtcRowTdField.CssClass = @"Field";
                ((MVCViewElement)this._fdsReadonlyAreaFdsShortUTCPatternTblShortUTCPatternTrUtcRowTdField).ParentElement = ((MVCViewElement)this._fdsReadonlyAreaFdsShortUTCPatternTblShortUTCPatternTrUtcRow);
                this._fdsReadonlyAreaFdsShortUTCPatternTblShortUTCPatternTrUtcRowTdField.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The box's initializer and field are named after the box, not the cell path, and
                // its Id does not follow the underscore path; the ParentElement link to this cell
                // is not set by the box initializer.
                this.InitializeUtcShortUTCPatternBoxElement();
                this._fdsReadonlyAreaFdsShortUTCPatternTblShortUTCPatternTrUtcRowTdField.ChildElements.Add(this._dtmbUtcShortUTCPatternBox);
            }
        }
        /// <summary>
        /// Initializes the view elements on the readonly area > Short UTC Pattern > Short UTC Pattern > Utc Row > Field > Utc element
        /// </summary>
        public virtual void InitializeUtcShortUTCPatternBoxElement()
        {
            // The box is created, configured and published only on the first call; later calls
            // leave it and its ViewData entry untouched.
            if(this._dtmbUtcShortUTCPatternBox == null)
            {
                // The HelpText and Title assignments below both take this one wrapper instance,
                // where the labels use placeholder lookups instead.
                StringValueWrapper defaultValue = new StringValueWrapper("");
                // Unlike the table elements, which are constructed with null, the box is
                // constructed with a dotted string key.
                var dateTimeBox = new MVCViewDateTimeBox("AlraBex.ViewElements.DateTimeBoxTests.dtmbUtcShortUTCPatternBox");
                dateTimeBox.Controller = this;
                // Id and Name are the same plain string, and the ViewData key at the end of this
                // method matches it.
                dateTimeBox.Id=@"dtmbUtcShortUTCPatternBox";
                dateTimeBox.Name = @"dtmbUtcShortUTCPatternBox";
                // ValueNode is a lambda, so it reads this.Model.UtcDateTime each time it is
                // invoked and reflects a property changed after initialization; Value, set below,
                // holds only what the property returned at this moment.
                dateTimeBox.ValueNode = () => {
                    return this.Model.UtcDateTime;
                };
                // The box is disabled because it sits in the read-only area and only displays the
                // model value.
                dateTimeBox.IsEnabled = false;
                dateTimeBox.HelpText = defaultValue;
                dateTimeBox.Title = defaultValue;
                dateTimeBox.Value = this.Model.UtcDateTime;
                // The time zone and display pattern are fixed here as constants rather than read
                // from the model.
                dateTimeBox.TimeZoneCode = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(@"UTC");
                dateTimeBox.Pattern=MVCViewDateBox.DatePattern.ShortUTCPattern;
                // The box is stored in its field before the ValidateWorkingHours call, which is
                // given that field and the string "Model_UtcDateTime"; the bool result is wrapped
                // once, at initialization, and this code never re-evaluates it.
                this._dtmbUtcShortUTCPatternBox = dateTimeBox;
                this._dtmbUtcShortUTCPatternBox.ValidateWorkingHours = new BooleanValueWrapper(this.ValidateWorkingHours(this._dtmbUtcShortUTCPatternBox, @"Model_UtcDateTime"));
                // ReferenceEquals guards the IsEnabled read against a null property; when the
                // property is null or not enabled, no NodeId is assigned.
                if(!ReferenceEquals(this.Model.UtcDateTime, null) && this.Model.UtcDateTime.IsEnabled)
                {
                    // The identifier wraps the model node and is then stored back on that same
                    // node as its NodeId.
                    var nodeIdentifier = new MVCViewElementNodeIdentifier(this.Model.UtcDateTime);
                    // Worked example: "dtmbUtcShortUTCPatternBox" + "_txt" gives
                    // "dtmbUtcShortUTCPatternBox_txt", the box's Name with a suffix.
                    nodeIdentifier.Name = "dtmbUtcShortUTCPatternBox" + "_txt";
                    this.Model.UtcDateTime.NodeId = nodeIdentifier;
                }
                // The box is published in ViewData under the same key as its Id; this happens only
                // inside the null check, so later calls change nothing.
                this.ViewData["dtmbUtcShortUTCPatternBox"] = this._dtmbUtcShortUTCPatternBox;
            }
        }
        /// <summary>
        /// Initializes the view elements on the readonly area > Short UTC Pattern > Short UTC Pattern > Utc Row > Validation element
        /// </summary>
        public virtual void InitializeReadonlyAreaShortUTCPatternShortUTCPatternUtcRowValidationElement()
        {
            // Built once, like the other cells.
            if(this._fdsReadonlyAreaFdsShortUTCPatternTblShortUTCPatternTrUtcRowTdValidation == null)
            {
                // Unlike the label and field cells, this cell gets no ChildElements collection and
                // no children here, only its role class and parent link.
                this._fdsReadonlyAreaFdsShortUTCPatternTblShortUTCPatternTrUtcRowTdValidation = new MVCViewTableCell(null);
                this._fdsReadonlyAreaFdsShortUTCPatternTblShortUTCPatternTrUtcRowTdValidation.Controller = this;
                this._fdsReadonlyAreaFdsShortUTCPatternTblShortUTCPatternTrUtcRowTdValidation.Id=@"fdsReadonlyArea_fdsShortUTCPattern_tblShortUTCPattern_trUtcRow_tdValidation";
                // "Validation" is the role class for the third cell of the row.
                this._fdsReadonlyAreaFdsShortUTCPatternTblShortUTCPatternTrUtcRowTdValidation.CssClass = @"Validation";
                ((MVCViewElement)this._fdsReadonlyAreaFdsShortUTCPatternTblShortUTCPatternTrUtcRowTdValidation).ParentElement = ((MVCViewElement)this._fdsReadonlyAreaFdsShortUTCPatternTblShortUTCPatternTrUtcRow);
            }
        }
        /// <summary>
        /// Initializes the view elements on the readonly area > Short UTC Pattern > Short UTC Pattern > Lisbon Row element
        /// </summary>
        public virtual void InitializeReadonlyAreaShortUTCPatternShortUTCPatternLisbonRowElement()
        {
            // The Lisbon row repeats the Utc row's structure: same lazy check, same three cells in
            // the same order.
            if(this._fdsReadonlyAreaFdsShortUTCPatternTblShortUTCPatternTrLisbonRow == null)
            {
                this._fdsReadonlyAreaFdsShortUTCPatternTblShortUTCPatternTrLisbonRow = new MVCViewTableRow(null);
                this._fdsReadonlyAreaFdsShortUTCPatternTblShortUTCPatternTrLisbonRow.Controller = this;
                // Worked example: the table Id plus "_trLisbonRow" gives this row's Id, in the
                // same way as the Utc row.
                this._fdsReadonlyAreaFdsShortUTCPatternTblShortUTCPatternTrLisbonRow.Id=@"fdsReadonlyArea_fdsShortUTCPattern_tblShortUTCPattern_trLisbonRow";
                ((MVCViewElement)this._fdsReadonlyAreaFdsShortUTCPatternTblShortUTCPatternTrLisbonRow).ParentElement = ((MVCViewElement)this._fdsReadonlyAreaFdsShortUTCPatternTblShortUTCPattern);
                // A fresh cell collection, so the three Add calls below fix the label, field,
                // validation order.
                this._fdsReadonlyAreaFdsShortUTCPatternTblShortUTCPatternTrLisbonRow.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
                // Each cell initializer must leave its field non-null before the Add that follows
                // reads it.
                this.InitializeReadonlyAreaShortUTCPatternShortUTCPatternLisbonRowLabelElement();
                this._fdsReadonlyAreaFdsShortUTCPatternTblShortUTCPatternTrLisbonRow.Cells.Add(this._fdsReadonlyAreaFdsShortUTCPatternTblShortUTCPatternTrLisbonRowTdLabel);
                this.InitializeReadonlyAreaShortUTCPatternShortUTCPatternLisbonRowFieldElement();
                this._fdsReadonlyAreaFdsShortUTCPatternTblShortUTCPatternTrLisbonRow.Cells.Add(this._fdsReadonlyAreaFdsShortUTCPatternTblShortUTCPatternTrLisbonRowTdField);
                this.InitializeReadonlyAreaShortUTCPatternShortUTCPatternLisbonRowValidationElement();
                this._fdsReadonlyAreaFdsShortUTCPatternTblShortUTCPatternTrLisbonRow.Cells.Add(this._fdsReadonlyAreaFdsShortUTCPatternTblShortUTCPatternTrLisbonRowTdValidation);
            }
        }
        /// <summary>
        /// Initializes the view elements on the readonly area > Short UTC Pattern > Short UTC Pattern > Lisbon Row > Label element
        /// </summary>
        public virtual void InitializeReadonlyAreaShortUTCPatternShortUTCPatternLisbonRowLabelElement()
        {
            // Built once; its single child is added only on that first call.
            if(this._fdsReadonlyAreaFdsShortUTCPatternTblShortUTCPatternTrLisbonRowTdLabel == null)
            {
                this._fdsReadonlyAreaFdsShortUTCPatternTblShortUTCPatternTrLisbonRowTdLabel = new MVCViewTableCell(null);
                this._fdsReadonlyAreaFdsShortUTCPatternTblShortUTCPatternTrLisbonRowTdLabel.Controller = this;
                this._fdsReadonlyAreaFdsShortUTCPatternTblShortUTCPatternTrLisbonRowTdLabel.Id=@"fdsReadonlyArea_fdsShortUTCPattern_tblShortUTCPattern_trLisbonRow_tdLabel";
                // Same "Label" role class as the Utc row's label cell.
                this._fdsReadonlyAreaFdsShortUTCPatternTblShortUTCPatternTrLisbonRowTdLabel.CssClass = @"Label";
                ((MVCViewElement)this._fdsReadonlyAreaFdsShortUTCPatternTblShortUTCPatternTrLisbonRowTdLabel).ParentElement = ((MVCViewElement)this._fdsReadonlyAreaFdsShortUTCPatternTblShortUTCPatternTrLisbonRow);
                this._fdsReadonlyAreaFdsShortUTCPatternTblShortUTCPatternTrLisbonRowTdLabel.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The label element is created, or reused if it already exists, and then becomes
                // the cell's only child.
                this.InitializeReadonlyAreaShortUTCPatternShortUTCPatternLisbonRowLabelLisbonLabelElement();
                this._fdsReadonlyAreaFdsShortUTCPatternTblShortUTCPatternTrLisbonRowTdLabel.ChildElements.Add(this._fdsReadonlyAreaFdsShortUTCPatternTblShortUTCPatternTrLisbonRowTdLabelLblLisbonLabel);
            }
        }
        /// <summary>
        /// Initializes the view elements on the readonly area > Short UTC Pattern > Short UTC Pattern > Lisbon Row > Label > Lisbon Label element
        /// </summary>
        public virtual void InitializeReadonlyAreaShortUTCPatternShortUTCPatternLisbonRowLabelLisbonLabelElement()
        {
            // Mirrors the Utc label but uses the key "LisbonLabel" for all three lookups.
            if(this._fdsReadonlyAreaFdsShortUTCPatternTblShortUTCPatternTrLisbonRowTdLabelLblLisbonLabel == null)
            {
                // The element is stored in its field first, so the placeholder lookups that follow
                // are handed the finished instance.
                this._fdsReadonlyAreaFdsShortUTCPatternTblShortUTCPatternTrLisbonRowTdLabelLblLisbonLabel = new MVCViewLabel(null);
                this._fdsReadonlyAreaFdsShortUTCPatternTblShortUTCPatternTrLisbonRowTdLabelLblLisbonLabel.Controller = this;
                // Id extends the label cell's Id with "_lblLisbonLabel".
                this._fdsReadonlyAreaFdsShortUTCPatternTblShortUTCPatternTrLisbonRowTdLabelLblLisbonLabel.Id=@"fdsReadonlyArea_fdsShortUTCPattern_tblShortUTCPattern_trLisbonRow_tdLabel_lblLisbonLabel";
                ((MVCViewElement)this._fdsReadonlyAreaFdsShortUTCPatternTblShortUTCPatternTrLisbonRowTdLabelLblLisbonLabel).ParentElement = ((MVCViewElement)this._fdsReadonlyAreaFdsShortUTCPatternTblShortUTCPatternTrLisbonRowTdLabel);
                ((MVCViewElement)this._fdsReadonlyAreaFdsShortUTCPatternTblShortUTCPatternTrLisbonRowTdLabelLblLisbonLabel).HelpText = this.InitializePerspectivePlaceholderHelpText("LisbonLabel");
                ((MVCViewElement)this._fdsReadonlyAreaFdsShortUTCPatternTblShortUTCPatternTrLisbonRowTdLabelLblLisbonLabel).Title = this.InitializePerspectivePlaceholderToolTip("LisbonLabel");
                ((Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan)this._fdsReadonlyAreaFdsShortUTCPatternTblShortUTCPatternTrLisbonRowTdLabelLblLisbonLabel).Text = this.InitializePerspectivePlaceholderValue("LisbonLabel", this._fdsReadonlyAreaFdsShortUTCPatternTblShortUTCPatternTrLisbonRowTdLabelLblLisbonLabel);
                this.InitializePerspectivePlaceholderValue("LisbonLabel", this._fdsReadonlyAreaFdsShortUTCPatternTblShortUTCPatternTrLisbonRowTdLabelLblLisbonLabel);
            }
        }
        #endregion // Methods
    }
}
