/*
 * Builds part of the view element tree for a numeric-box test form: one table row with label,
 * field and validation cells around a non-negative float box, and a second row whose label and
 * field cells hold a posted value. Each Initialize method is lazy: it builds its element only
 * while the backing field is null, then sets Controller, Id and ParentElement. Container
 * initializers call their children's initializers and add the results, so calling a row
 * initializer builds its whole subtree. Labels and the numeric box are also published to ViewData,
 * and the box reads its value, bounds and enabled state from Model.TestNonNegativeFloatNumber.
 */
namespace AlraBex.Mvc.ViewElements.Controllers.Generated {
    public abstract partial class NumericBoxTestsControllerGenerated : AlraBexControllerBase<AlraBex.Mvc.ViewElements.Models.NumericBoxTestsModel> {
        
        /// <summary>
        /// This methods initializes visual element _frmMainFormFdsFloatNumbersAreaTblFloatNumbersTrNonNegativeFloatNumberTdLabel.
        /// </summary>
        public virtual void InitializeMainFormFloatNumbersAreaFloatNumbersNonNegativeFloatNumberLabelElement() {
            // The null check makes repeated calls harmless: once the cell exists, later calls
            // return without building or adding children again.
            if ((this._frmMainFormFdsFloatNumbersAreaTblFloatNumbersTrNonNegativeFloatNumberTdLabel == null)) {
                this._frmMainFormFdsFloatNumbersAreaTblFloatNumbersTrNonNegativeFloatNumberTdLabel = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null);
                this._frmMainFormFdsFloatNumbersAreaTblFloatNumbersTrNonNegativeFloatNumberTdLabel.Controller = this;
                this._frmMainFormFdsFloatNumbersAreaTblFloatNumbersTrNonNegativeFloatNumberTdLabel.Id = "frmMainForm_fdsFloatNumbersArea_tblFloatNumbers_trNonNegativeFloatNumber_tdLabel";
                this._frmMainFormFdsFloatNumbersAreaTblFloatNumbersTrNonNegativeFloatNumberTdLabel.CssClass = "Label";
                // ParentElement takes whatever the row field holds at this moment, so the row
                // should already be assigned; a call made before the row exists leaves this cell
                // with a null parent.
                this._frmMainFormFdsFloatNumbersAreaTblFloatNumbersTrNonNegativeFloatNumberTdLabel.ParentElement = this._frmMainFormFdsFloatNumbersAreaTblFloatNumbersTrNonNegativeFloatNumber;
                // The child collection must exist before the Add below, since this is the only
                // place this cell gets one.
                this._frmMainFormFdsFloatNumbersAreaTblFloatNumbersTrNonNegativeFloatNumberTdLabel.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                // The label initializer runs before the Add so the label field is populated; if
                // the label was already built, that existing instance is the one added.
                this.InitializeNonNegativeFloatNumericBoxLabelElement();
                this._frmMainFormFdsFloatNumbersAreaTblFloatNumbersTrNonNegativeFloatNumberTdLabel.ChildElements.Add(this._lblNonNegativeFloatNumericBoxLabel);
            }
        }
        
        /// <summary>
        /// This methods initializes visual element _lblNonNegativeFloatNumericBoxLabel.
        /// </summary>
        public virtual void InitializeNonNegativeFloatNumericBoxLabelElement() {
            // Builds the label once; later calls reuse the existing instance and skip the ViewData
            // write at the end.
            if ((this._lblNonNegativeFloatNumericBoxLabel == null)) {
                // One wrapper instance is shared by HelpText, Title and Text, so all three show
                // the same sentence.
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper sentence_0 = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Non-Negative Float Number (3 Decimals): ");
                this._lblNonNegativeFloatNumericBoxLabel = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel("AlraBex.ViewElements.NumericBoxTests.lblNonNegativeFloatNumericBoxLabel");
                this._lblNonNegativeFloatNumericBoxLabel.Controller = this;
                this._lblNonNegativeFloatNumericBoxLabel.Id = "lblNonNegativeFloatNumericBoxLabel";
                this._lblNonNegativeFloatNumericBoxLabel.HelpText = sentence_0;
                this._lblNonNegativeFloatNumericBoxLabel.Title = sentence_0;
                this._lblNonNegativeFloatNumericBoxLabel.Text = sentence_0;
                // This branch runs only when Text is a StringFormatValueWrapper, that is, a
                // sentence with format values; its output goes to a data attribute for client-side
                // use.
                if ((this._lblNonNegativeFloatNumericBoxLabel.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)) {
                    System.Collections.Generic.List<object> str_values = new System.Collections.Generic.List<object>();
                    Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper wrapped = (this._lblNonNegativeFloatNumericBoxLabel.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper);
                    // Each format value becomes a two-string array with an empty first entry and
                    // the value second, or an empty string when HasValue is false; for example,
                    // values "3" and one with no value give [["","3"],["",""]].
                    foreach (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> wrappedValue in wrapped.Values) {
                        str_values.Add(new string[] {
                                    string.Empty,
                                    ((wrappedValue.HasValue ? wrappedValue.Value : string.Empty))});
                    }
                    // JsonHelper.SerializeToHtmlAttribute turns the list into a form that can be
                    // stored as an HTML attribute value under data-sentencevalues.
                    this._lblNonNegativeFloatNumericBoxLabel.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute<System.Collections.Generic.List<object>>(str_values);
                }
                // The ViewData key matches the element Id, so a view can look the label up by that
                // name.
                this.ViewData["lblNonNegativeFloatNumericBoxLabel"] = this._lblNonNegativeFloatNumericBoxLabel;
            }
        }
        
        /// <summary>
        /// This methods initializes visual element _frmMainFormFdsFloatNumbersAreaTblFloatNumbersTrNonNegativeFloatNumberTdField.
        /// </summary>
        public virtual void InitializeMainFormFloatNumbersAreaFloatNumbersNonNegativeFloatNumberFieldElement() {
            // Same lazy pattern as the label cell: the field cell is built once, and later calls
            // leave it and its children alone.
            if ((this._frmMainFormFdsFloatNumbersAreaTblFloatNumbersTrNonNegativeFloatNumberTdField == null)) {
                this._frmMainFormFdsFloatNumbersAreaTblFloatNumbersTrNonNegativeFloatNumberTdField = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null);
                this._frmMainFormFdsFloatNumbersAreaTblFloatNumbersTrNonNegativeFloatNumberTdField.Controller = this;
                this._frmMainFormFdsFloatNumbersAreaTblFloatNumbersTrNonNegativeFloatNumberTdField.Id = "frmMainForm_fdsFloatNumbersArea_tblFloatNumbers_trNonNegativeFloatNumber_tdField";
                this._frmMainFormFdsFloatNumbersAreaTblFloatNumbersTrNonNegativeFloatNumberTdField.CssClass = "Field";
                // As with the label cell, the parent is read from the row field at call time.
                this._frmMainFormFdsFloatNumbersAreaTblFloatNumbersTrNonNegativeFloatNumberTdField.ParentElement = this._frmMainFormFdsFloatNumbersAreaTblFloatNumbersTrNonNegativeFloatNumber;
                this._frmMainFormFdsFloatNumbersAreaTblFloatNumbersTrNonNegativeFloatNumberTdField.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                // Builds the numeric box first so the Add below receives a populated field.
                this.InitializeNonNegativeFloatNumericBoxElement();
                this._frmMainFormFdsFloatNumbersAreaTblFloatNumbersTrNonNegativeFloatNumberTdField.ChildElements.Add(this._nbxNonNegativeFloatNumericBox);
            }
        }
        
        /// <summary>
        /// This methods initializes visual element _nbxNonNegativeFloatNumericBox.
        /// </summary>
        public virtual void InitializeNonNegativeFloatNumericBoxElement() {
            // Builds the numeric box once; its bounds and node identifier therefore reflect the
            // model as it was on the first call only.
            if ((this._nbxNonNegativeFloatNumericBox == null)) {
                // The empty sentence is shared by HelpText and Title, so the box shows no help or
                // title text of its own.
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper sentence_0 = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");
                this._nbxNonNegativeFloatNumericBox = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MvcViewNumericBox("AlraBex.ViewElements.NumericBoxTests.nbxNonNegativeFloatNumericBox");
                this._nbxNonNegativeFloatNumericBox.Controller = this;
                this._nbxNonNegativeFloatNumericBox.Id = "nbxNonNegativeFloatNumericBox";
                // Name and Id use the same string, and the node identifier below is given this
                // name too; keep all three in step when renaming.
                this._nbxNonNegativeFloatNumericBox.Name = "nbxNonNegativeFloatNumericBox";
                // ValueNode is a lambda, so it reads Model.TestNonNegativeFloatNumber each time it
                // is invoked, whereas Value on the next assignment holds the object present at
                // initialization.
                this._nbxNonNegativeFloatNumericBox.ValueNode = () => {
                    return this.Model.TestNonNegativeFloatNumber;
                };
                this._nbxNonNegativeFloatNumericBox.HelpText = sentence_0;
                this._nbxNonNegativeFloatNumericBox.Title = sentence_0;
                // NonNegativeFloat is the mask chosen for this box, matching the kind of number
                // the label describes.
                this._nbxNonNegativeFloatNumericBox.MaskType = Fenlalio.CommonLibrary.Common.NumberDataMask.NonNegativeFloat;
                this._nbxNonNegativeFloatNumericBox.Value = this.Model.TestNonNegativeFloatNumber;
                // A lower bound is copied only when the model node exists and its MinValue is
                // non-null and has a value; short-circuiting stops a null node from being
                // dereferenced, and otherwise the box keeps its own default MinValue.
                if (((this.Model.TestNonNegativeFloatNumber != null) 
                            && (this.Model.TestNonNegativeFloatNumber.MinValue != null) 
                            && this.Model.TestNonNegativeFloatNumber.MinValue.HasValue)) {
                    this._nbxNonNegativeFloatNumericBox.MinValue = this.Model.TestNonNegativeFloatNumber.MinValue;
                }
                // Same three-step guard for the upper bound; a node with a MinValue but no
                // MaxValue gets only the lower bound.
                if (((this.Model.TestNonNegativeFloatNumber != null) 
                            && (this.Model.TestNonNegativeFloatNumber.MaxValue != null) 
                            && this.Model.TestNonNegativeFloatNumber.MaxValue.HasValue)) {
                    this._nbxNonNegativeFloatNumericBox.MaxValue = this.Model.TestNonNegativeFloatNumber.MaxValue;
                }
                // The precision is fixed at 3 here rather than read from the model, matching the
                // "(3 Decimals)" label text.
                this._nbxNonNegativeFloatNumericBox.DecimalDigits = new Fenlalio.CommonLibrary.MvcLib.Expressions.ShortValueWrapper(3);
                // A node identifier is attached only when the model node exists and IsEnabled is
                // true; a disabled or missing node gets no NodeId from this method.
                if (((this.Model.TestNonNegativeFloatNumber != null) 
                            && this.Model.TestNonNegativeFloatNumber.IsEnabled)) {
                    // The identifier wraps the model node itself, and the assignment below stores
                    // it back on that node, so the node carries the element name it is bound to.
                    Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier _nbxNonNegativeFloatNumericBox_nodeId = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(this.Model.TestNonNegativeFloatNumber);
                    _nbxNonNegativeFloatNumericBox_nodeId.Name = "nbxNonNegativeFloatNumericBox";
                    this.Model.TestNonNegativeFloatNumber.NodeId = _nbxNonNegativeFloatNumericBox_nodeId;
                }
                // Publishes the box to ViewData under its Id, after all properties are set, so a
                // view reading it sees the finished element.
                this.ViewData["nbxNonNegativeFloatNumericBox"] = this._nbxNonNegativeFloatNumericBox;
            }
        }
        
        /// <summary>
        /// This methods initializes visual element _frmMainFormFdsFloatNumbersAreaTblFloatNumbersTrNonNegativeFloatNumberTdValidation.
        /// </summary>
        public virtual void InitializeMainFormFloatNumbersAreaFloatNumbersNonNegativeFloatNumberValidationElement() {
            // The validation cell is built once like the others but gets no ChildElements
            // collection and no children here, only its Id, CSS class and parent.
            if ((this._frmMainFormFdsFloatNumbersAreaTblFloatNumbersTrNonNegativeFloatNumberTdValidation == null)) {
                this._frmMainFormFdsFloatNumbersAreaTblFloatNumbersTrNonNegativeFloatNumberTdValidation = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null);
                this._frmMainFormFdsFloatNumbersAreaTblFloatNumbersTrNonNegativeFloatNumberTdValidation.Controller = this;
                this._frmMainFormFdsFloatNumbersAreaTblFloatNumbersTrNonNegativeFloatNumberTdValidation.Id = "frmMainForm_fdsFloatNumbersArea_tblFloatNumbers_trNonNegativeFloatNumber_tdValidation";
                this._frmMainFormFdsFloatNumbersAreaTblFloatNumbersTrNonNegativeFloatNumberTdValidation.CssClass = "Validation";
                // Parent is read from the row field at call time, as in the label and field cells.
                this._frmMainFormFdsFloatNumbersAreaTblFloatNumbersTrNonNegativeFloatNumberTdValidation.ParentElement = this._frmMainFormFdsFloatNumbersAreaTblFloatNumbersTrNonNegativeFloatNumber;
            }
        }
        
        /// <summary>
        /// This methods initializes visual element _frmMainFormFdsFloatNumbersAreaTblFloatNumbersTrPostedNonNegativeFloatNumber.
        /// </summary>
        public virtual void InitializeMainFormFloatNumbersAreaFloatNumbersPostedNonNegativeFloatNumberElement() {
            // Builds the posted-value row once; because the row field is assigned before the cell
            // initializers run, each cell's ParentElement resolves to this new row rather than
            // null.
            if ((this._frmMainFormFdsFloatNumbersAreaTblFloatNumbersTrPostedNonNegativeFloatNumber == null)) {
                this._frmMainFormFdsFloatNumbersAreaTblFloatNumbersTrPostedNonNegativeFloatNumber = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow(null);
                this._frmMainFormFdsFloatNumbersAreaTblFloatNumbersTrPostedNonNegativeFloatNumber.Controller = this;
                this._frmMainFormFdsFloatNumbersAreaTblFloatNumbersTrPostedNonNegativeFloatNumber.Id = "frmMainForm_fdsFloatNumbersArea_tblFloatNumbers_trPostedNonNegativeFloatNumber";
                // The row's parent is the float-numbers table field as it stands at this call.
                this._frmMainFormFdsFloatNumbersAreaTblFloatNumbersTrPostedNonNegativeFloatNumber.ParentElement = this._frmMainFormFdsFloatNumbersAreaTblFloatNumbers;
                // The Cells collection is created before any Add, and cells appear in Add order:
                // label, field, then validation.
                this._frmMainFormFdsFloatNumbersAreaTblFloatNumbersTrPostedNonNegativeFloatNumber.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
                // Each cell initializer is called right before its Add so the field being added is
                // already populated.
                this.InitializeMainFormFloatNumbersAreaFloatNumbersPostedNonNegativeFloatNumberLabelElement();
                this._frmMainFormFdsFloatNumbersAreaTblFloatNumbersTrPostedNonNegativeFloatNumber.Cells.Add(this._frmMainFormFdsFloatNumbersAreaTblFloatNumbersTrPostedNonNegativeFloatNumberTdLabel);
                this.InitializeMainFormFloatNumbersAreaFloatNumbersPostedNonNegativeFloatNumberFieldElement();
                this._frmMainFormFdsFloatNumbersAreaTblFloatNumbersTrPostedNonNegativeFloatNumber.Cells.Add(this._frmMainFormFdsFloatNumbersAreaTblFloatNumbersTrPostedNonNegativeFloatNumberTdField);
                // The validation cell is added last, completing the three-cell layout used by the
                // other row.
                this.InitializeMainFormFloatNumbersAreaFloatNumbersPostedNonNegativeFloatNumberValidationElement();
                this._frmMainFormFdsFloatNumbersAreaTblFloatNumbersTrPostedNonNegativeFloatNumber.Cells.Add(this._frmMainFormFdsFloatNumbersAreaTblFloatNumbersTrPostedNonNegativeFloatNumberTdValidation);
            }
        }
        
        /// <summary>
        /// This methods initializes visual element _frmMainFormFdsFloatNumbersAreaTblFloatNumbersTrPostedNonNegativeFloatNumberTdLabel.
        /// </summary>
        public virtual void InitializeMainFormFloatNumbersAreaFloatNumbersPostedNonNegativeFloatNumberLabelElement() {
            // Label cell for the posted row, built once with the same structure as the first row's
            // label cell.
            if ((this._frmMainFormFdsFloatNumbersAreaTblFloatNumbersTrPostedNonNegativeFloatNumberTdLabel == null)) {
                this._frmMainFormFdsFloatNumbersAreaTblFloatNumbersTrPostedNonNegativeFloatNumberTdLabel = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null);
                this._frmMainFormFdsFloatNumbersAreaTblFloatNumbersTrPostedNonNegativeFloatNumberTdLabel.Controller = this;
                this._frmMainFormFdsFloatNumbersAreaTblFloatNumbersTrPostedNonNegativeFloatNumberTdLabel.Id = "frmMainForm_fdsFloatNumbersArea_tblFloatNumbers_trPostedNonNegativeFloatNumber_tdLabel";
                this._frmMainFormFdsFloatNumbersAreaTblFloatNumbersTrPostedNonNegativeFloatNumberTdLabel.CssClass = "Label";
                // Its parent is the posted row, which is already set when this runs from the row
                // initializer.
                this._frmMainFormFdsFloatNumbersAreaTblFloatNumbersTrPostedNonNegativeFloatNumberTdLabel.ParentElement = this._frmMainFormFdsFloatNumbersAreaTblFloatNumbersTrPostedNonNegativeFloatNumber;
                this._frmMainFormFdsFloatNumbersAreaTblFloatNumbersTrPostedNonNegativeFloatNumberTdLabel.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                // Builds the posted-value label before the Add so the field is populated.
                this.InitializeNonNegativeFloatNumericBoxPostedValueLabelElement();
                this._frmMainFormFdsFloatNumbersAreaTblFloatNumbersTrPostedNonNegativeFloatNumberTdLabel.ChildElements.Add(this._lblNonNegativeFloatNumericBoxPostedValueLabel);
            }
        }
        
        /// <summary>
        /// This methods initializes visual element _lblNonNegativeFloatNumericBoxPostedValueLabel.
        /// </summary>
        public virtual void InitializeNonNegativeFloatNumericBoxPostedValueLabelElement() {
            // Same pattern as the first label, with its own text, Id and ViewData key; built once
            // and then reused.
            if ((this._lblNonNegativeFloatNumericBoxPostedValueLabel == null)) {
                // One wrapper again feeds HelpText, Title and Text, so all three show this
                // sentence.
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper sentence_0 = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Post Non-Negative Float Number (3 Decimals): ");
                this._lblNonNegativeFloatNumericBoxPostedValueLabel = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel("AlraBex.ViewElements.NumericBoxTests.lblNonNegativeFloatNumericBoxPostedValueLabel");
                this._lblNonNegativeFloatNumericBoxPostedValueLabel.Controller = this;
                this._lblNonNegativeFloatNumericBoxPostedValueLabel.Id = "lblNonNegativeFloatNumericBoxPostedValueLabel";
                this._lblNonNegativeFloatNumericBoxPostedValueLabel.HelpText = sentence_0;
                this._lblNonNegativeFloatNumericBoxPostedValueLabel.Title = sentence_0;
                this._lblNonNegativeFloatNumericBoxPostedValueLabel.Text = sentence_0;
                // As with the first label, format values are serialized only when Text is a
                // StringFormatValueWrapper.
                if ((this._lblNonNegativeFloatNumericBoxPostedValueLabel.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)) {
                    System.Collections.Generic.List<object> str_values = new System.Collections.Generic.List<object>();
                    Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper wrapped = (this._lblNonNegativeFloatNumericBoxPostedValueLabel.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper);
                    // Each value maps to a pair of an empty string and the value, or two empty
                    // strings when HasValue is false.
                    foreach (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> wrappedValue in wrapped.Values) {
                        str_values.Add(new string[] {
                                    string.Empty,
                                    ((wrappedValue.HasValue ? wrappedValue.Value : string.Empty))});
                    }
                    this._lblNonNegativeFloatNumericBoxPostedValueLabel.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute<System.Collections.Generic.List<object>>(str_values);
                }
                // Stored under its Id so a view can fetch it by that key.
                this.ViewData["lblNonNegativeFloatNumericBoxPostedValueLabel"] = this._lblNonNegativeFloatNumericBoxPostedValueLabel;
            }
        }
        
        /// <summary>
        /// This methods initializes visual element _frmMainFormFdsFloatNumbersAreaTblFloatNumbersTrPostedNonNegativeFloatNumberTdField.
        /// </summary>
        public virtual void InitializeMainFormFloatNumbersAreaFloatNumbersPostedNonNegativeFloatNumberFieldElement() {
            // Field cell for the posted row, built once; it holds the posted-value box.
            if ((this._frmMainFormFdsFloatNumbersAreaTblFloatNumbersTrPostedNonNegativeFloatNumberTdField == null)) {
                this._frmMainFormFdsFloatNumbersAreaTblFloatNumbersTrPostedNonNegativeFloatNumberTdField = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null);
                this._frmMainFormFdsFloatNumbersAreaTblFloatNumbersTrPostedNonNegativeFloatNumberTdField.Controller = this;
                this._frmMainFormFdsFloatNumbersAreaTblFloatNumbersTrPostedNonNegativeFloatNumberTdField.Id = "frmMainForm_fdsFloatNumbersArea_tblFloatNumbers_trPostedNonNegativeFloatNumber_tdField";
                this._frmMainFormFdsFloatNumbersAreaTblFloatNumbersTrPostedNonNegativeFloatNumberTdField.CssClass = "Field";
                this._frmMainFormFdsFloatNumbersAreaTblFloatNumbersTrPostedNonNegativeFloatNumberTdField.ParentElement = this._frmMainFormFdsFloatNumbersAreaTblFloatNumbersTrPostedNonNegativeFloatNumber;
                this._frmMainFormFdsFloatNumbersAreaTblFloatNumbersTrPostedNonNegativeFloatNumberTdField.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                // The posted-value box initializer runs first so the field added on the next line
                // is populated.
                this.InitializeNonNegativeFloatNumericBoxPostedValueElement();
                this._frmMainFormFdsFloatNumbersAreaTblFloatNumbersTrPostedNonNegativeFloatNumberTdField.ChildElements.Add(this._nbxNonNegativeFloatNumericBoxPostedValue);
            }
        }
    }
}
