/*
 * Builds part of the controller's view element tree: the third settings row, with a label cell and
 * a checkbox cell for the thousands separator and another pair for negative numbers, plus the
 * front-end fieldset and its table. Each Initialize method creates its element only while its
 * backing field is null, sets Controller, Id and ParentElement, and stores the element in that
 * field. A container then calls its child's initializer and adds the child from the child's field,
 * so control runs from parent to child while the controller's fields hold the tree. Parent fields
 * are only read here, so a parent's field must be set before its children run. Both checkboxes
 * bind to model properties, post back to SettingsUpdated when clicked, and are published in
 * ViewData.
 */
namespace AlraBex.Mvc.ViewElements.Controllers.Generated {
    
    
    /// <summary>
    /// Generated class that creates the Mvc element tree presented by [Controller].
    /// </summary>
    public abstract partial class DecimalNumbersTestsControllerGenerated : global::AlraBex.Mvc.AlraBexControllerBase<global::AlraBex.Mvc.ViewElements.Models.DecimalNumbersTestsModel> {
        
        /// <summary>
        /// Initializes the main_form_settingsArea_settingsArea_settings3_label2_label MVCViewElement.
        /// </summary>
        public virtual void InitializeMainFormSettingsAreaSettingsAreaSettings3Label2LabelElement() {
            // The null guard lets this run more than once: a later call keeps the existing label
            // and its settings unchanged.
            if ((this._frmMainFormFdsSettingsAreaTblSettingsAreaTrSettings3TdLabel2LblLabel == null)) {
                // One wrapper instance is shared by HelpText, Title and Text, so all three show
                // the same label string.
                global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper lblLabel2TextElement = new global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Use Thousands Separator : ");
                // ownerController is simply this, so assigning through it sets this controller's
                // own field.
                AlraBex.Mvc.ViewElements.Controllers.Generated.DecimalNumbersTestsControllerGenerated ownerController = this;
                global::System.Collections.Generic.List<object> ahvList;
                global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper svw;
                // The constructor string is the element id prefixed with
                // AlraBex.ViewElements.DecimalNumbersTests, while Id below is the bare element id.
                global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel ahv = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel("AlraBex.ViewElements.DecimalNumbersTests.frmMainForm_fdsSettingsArea_tblSettingsArea_trSettings3_tdLabel2_lblLabel");
                ahv.Controller = this;
                ahv.Id = "frmMainForm_fdsSettingsArea_tblSettingsArea_trSettings3_tdLabel2_lblLabel";
                // The parent cell field is read as it is now; if the cell has not been stored yet,
                // the label gets a null parent.
                ahv.ParentElement = this._frmMainFormFdsSettingsAreaTblSettingsAreaTrSettings3TdLabel2;
                ahv.HelpText = lblLabel2TextElement;
                ahv.Title = lblLabel2TextElement;
                ahv.Text = lblLabel2TextElement;
                // The label is stored before the check below, because that check and the attribute
                // write read it back through this field.
                ownerController._frmMainFormFdsSettingsAreaTblSettingsAreaTrSettings3TdLabel2LblLabel = ahv;
                // This block runs only when Text is a StringFormatValueWrapper, whose Values are
                // turned into a JSON attribute on the label.
                if ((this._frmMainFormFdsSettingsAreaTblSettingsAreaTrSettings3TdLabel2LblLabel.Text is global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)) {
                    ahvList = new global::System.Collections.Generic.List<object>();
                    svw = ((global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)(this._frmMainFormFdsSettingsAreaTblSettingsAreaTrSettings3TdLabel2LblLabel.Text));
                    foreach (global::Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> cvw in svw.Values) {
                        // Each value becomes an entry with an empty Key; a value whose HasValue is
                        // false gives an empty string, so values "3" and an absent one give
                        // [{Key:"",Value:"3"},{Key:"",Value:""}], in Values order.
                        ahvList.Add(new { Key = string.Empty, Value = (cvw.HasValue ? cvw.Value : string.Empty) });
                    }
                    // The list is serialized with JsonHelper.SerializeToHtmlAttribute and stored
                    // under data-sentencevalues, replacing any earlier value for that key.
                    this._frmMainFormFdsSettingsAreaTblSettingsAreaTrSettings3TdLabel2LblLabel.Attributes["data-sentencevalues"] = global::Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(ahvList);
                }
            }
        }
        
        /// <summary>
        /// Initializes the main_form_settingsArea_settingsArea_settings3_field2 MVCViewElement.
        /// </summary>
        public virtual void InitializeMainFormSettingsAreaSettingsAreaSettings3Field2Element() {
            // Creates the cell for the thousands-separator checkbox only once; later calls add
            // nothing and leave the cell's children as they are.
            if ((this._frmMainFormFdsSettingsAreaTblSettingsAreaTrSettings3TdField2 == null)) {
                AlraBex.Mvc.ViewElements.Controllers.Generated.DecimalNumbersTestsControllerGenerated ownerController = this;
                // Table cells get null in the constructor, unlike labels, fieldsets and
                // checkboxes, which get a dotted name.
                global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell ahv = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null);
                ahv.Controller = this;
                ahv.Id = "frmMainForm_fdsSettingsArea_tblSettingsArea_trSettings3_tdField2";
                // Unit("200px") parses to a width of 200 pixels; the field cells here are 200px
                // and the label cell is 100px.
                ahv.Width = new global::System.Web.UI.WebControls.Unit("200px");
                ahv.ParentElement = this._frmMainFormFdsSettingsAreaTblSettingsAreaTrSettings3;
                ownerController._frmMainFormFdsSettingsAreaTblSettingsAreaTrSettings3TdField2 = ahv;
                // A new empty collection is assigned before any Add, since Add below needs a
                // collection to exist.
                this._frmMainFormFdsSettingsAreaTblSettingsAreaTrSettings3TdField2.ChildElements = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<global::Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                // The checkbox initializer runs first so _chkUseThousandsSeparator is set before
                // it is added; if it already existed, that same instance is added.
                this.InitializeUseThousandsSeparatorElement();
                this._frmMainFormFdsSettingsAreaTblSettingsAreaTrSettings3TdField2.ChildElements.Add(this._chkUseThousandsSeparator);
            }
        }
        
        /// <summary>
        /// Initializes the useThousandsSeparator MVCViewElement.
        /// </summary>
        public virtual void InitializeUseThousandsSeparatorElement() {
            // Guard against building the checkbox twice, which would also add a second click
            // trigger and reassign the model node id.
            if ((this._chkUseThousandsSeparator == null)) {
                // Help text and title share one wrapper holding an empty string.
                global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper chkUseThousandsSeparatorHelpTitleElement = new global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");
                AlraBex.Mvc.ViewElements.Controllers.Generated.DecimalNumbersTestsControllerGenerated ownerController = this;
                global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewCheckBox ahv = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewCheckBox("AlraBex.ViewElements.DecimalNumbersTests.chkUseThousandsSeparator");
                ahv.Controller = this;
                ahv.Id = "chkUseThousandsSeparator";
                // Id and Name are both chkUseThousandsSeparator, and the node identifier below
                // uses the same name.
                ahv.Name = "chkUseThousandsSeparator";
                // ValueNode is a lambda, so Model.UseThousandsSeparator is read each time it is
                // invoked, not when the checkbox is built.
                ahv.ValueNode = () => this.Model.UseThousandsSeparator;
                ahv.HelpText = chkUseThousandsSeparatorHelpTitleElement;
                ahv.Title = chkUseThousandsSeparatorHelpTitleElement;
                ownerController._chkUseThousandsSeparator = ahv;
                // A click posts back to the SettingsUpdated action of this controller and area
                // using Ajax; BypassFormSubmit false sends the form, and BlockForm is set for the
                // request.
                this._chkUseThousandsSeparator.OnClick.Add(new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementPostBackTrigger() {
                            AreaName = this.AreaName,
                            ControllerName = this.ControllerName,
                            BypassFormSubmit = false,
                            ActionName = "SettingsUpdated",
                            UseAjax = true,
                            BlockForm = true});
                // The model node is tagged only when it exists and IsEnabled is true; a null or
                // disabled node keeps its current NodeId. ReferenceEquals avoids any overloaded ==
                // on the node type.
                if (((!object.ReferenceEquals(this.Model.UseThousandsSeparator, null)) 
                            && this.Model.UseThousandsSeparator.IsEnabled)) {
                    // The identifier wraps the model node and takes the checkbox's name, linking
                    // the model value to the element named chkUseThousandsSeparator.
                    global::Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier ahv1 = new global::Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(this.Model.UseThousandsSeparator);
                    ahv1.Name = "chkUseThousandsSeparator";
                    this.Model.UseThousandsSeparator.NodeId = ahv1;
                }
                // ViewData gets the same checkbox instance under its id, so changes made through
                // either reference are shared.
                ViewData["chkUseThousandsSeparator"] = _chkUseThousandsSeparator;
                // Passes the qualified action key DecimalNumbersTests.SettingsUpdated, the same
                // action the click trigger posts to, together with this checkbox.
                this.GetServiceActionConfiguration(new string[] {
                            "DecimalNumbersTests.SettingsUpdated"}, this._chkUseThousandsSeparator);
            }
        }
        
        /// <summary>
        /// Initializes the main_form_settingsArea_settingsArea_settings3_label3 MVCViewElement.
        /// </summary>
        public virtual void InitializeMainFormSettingsAreaSettingsAreaSettings3Label3Element() {
            // Creates the label cell for the negative-numbers setting once, with the same shape as
            // the field cells but 100px wide.
            if ((this._frmMainFormFdsSettingsAreaTblSettingsAreaTrSettings3TdLabel3 == null)) {
                AlraBex.Mvc.ViewElements.Controllers.Generated.DecimalNumbersTestsControllerGenerated ownerController = this;
                global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell ahv = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null);
                ahv.Controller = this;
                ahv.Id = "frmMainForm_fdsSettingsArea_tblSettingsArea_trSettings3_tdLabel3";
                ahv.Width = new global::System.Web.UI.WebControls.Unit("100px");
                ahv.ParentElement = this._frmMainFormFdsSettingsAreaTblSettingsAreaTrSettings3;
                ownerController._frmMainFormFdsSettingsAreaTblSettingsAreaTrSettings3TdLabel3 = ahv;
                this._frmMainFormFdsSettingsAreaTblSettingsAreaTrSettings3TdLabel3.ChildElements = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<global::Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                // The label initializer runs before Add so the label field is set when added.
                this.InitializeMainFormSettingsAreaSettingsAreaSettings3Label3LabelElement();
                this._frmMainFormFdsSettingsAreaTblSettingsAreaTrSettings3TdLabel3.ChildElements.Add(this._frmMainFormFdsSettingsAreaTblSettingsAreaTrSettings3TdLabel3LblLabel);
            }
        }
        
        /// <summary>
        /// Initializes the main_form_settingsArea_settingsArea_settings3_label3_label MVCViewElement.
        /// </summary>
        public virtual void InitializeMainFormSettingsAreaSettingsAreaSettings3Label3LabelElement() {
            // Same guard as the thousands-separator label: an existing label is left unchanged.
            if ((this._frmMainFormFdsSettingsAreaTblSettingsAreaTrSettings3TdLabel3LblLabel == null)) {
                // One wrapper supplies HelpText, Title and Text for this label.
                global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper lblLabel3TextElement = new global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Allow Negative Numbers : ");
                AlraBex.Mvc.ViewElements.Controllers.Generated.DecimalNumbersTestsControllerGenerated ownerController = this;
                global::System.Collections.Generic.List<object> ahvList;
                global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper svw;
                global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel ahv = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel("AlraBex.ViewElements.DecimalNumbersTests.frmMainForm_fdsSettingsArea_tblSettingsArea_trSettings3_tdLabel3_lblLabel");
                ahv.Controller = this;
                ahv.Id = "frmMainForm_fdsSettingsArea_tblSettingsArea_trSettings3_tdLabel3_lblLabel";
                // The label cell field is read as it stands; it is set by the cell initializer
                // before this runs.
                ahv.ParentElement = this._frmMainFormFdsSettingsAreaTblSettingsAreaTrSettings3TdLabel3;
                ahv.HelpText = lblLabel3TextElement;
                ahv.Title = lblLabel3TextElement;
                ahv.Text = lblLabel3TextElement;
                // Stored before the StringFormatValueWrapper check, which reads the label through
                // this field.
                ownerController._frmMainFormFdsSettingsAreaTblSettingsAreaTrSettings3TdLabel3LblLabel = ahv;
                if ((this._frmMainFormFdsSettingsAreaTblSettingsAreaTrSettings3TdLabel3LblLabel.Text is global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)) {
                    ahvList = new global::System.Collections.Generic.List<object>();
                    svw = ((global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)(this._frmMainFormFdsSettingsAreaTblSettingsAreaTrSettings3TdLabel3LblLabel.Text));
                    foreach (global::Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> cvw in svw.Values) {
                        // Absent values map to empty strings, keeping one entry per value in
                        // order.
                        ahvList.Add(new { Key = string.Empty, Value = (cvw.HasValue ? cvw.Value : string.Empty) });
                    }
                    // Serialized entries are written to data-sentencevalues on this label only.
                    this._frmMainFormFdsSettingsAreaTblSettingsAreaTrSettings3TdLabel3LblLabel.Attributes["data-sentencevalues"] = global::Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(ahvList);
                }
            }
        }
        
        /// <summary>
        /// Initializes the main_form_settingsArea_settingsArea_settings3_field3 MVCViewElement.
        /// </summary>
        public virtual void InitializeMainFormSettingsAreaSettingsAreaSettings3Field3Element() {
            // Creates the 200px cell holding the negative-numbers checkbox, with the row field
            // read as its parent.
            if ((this._frmMainFormFdsSettingsAreaTblSettingsAreaTrSettings3TdField3 == null)) {
                AlraBex.Mvc.ViewElements.Controllers.Generated.DecimalNumbersTestsControllerGenerated ownerController = this;
                global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell ahv = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null);
                ahv.Controller = this;
                ahv.Id = "frmMainForm_fdsSettingsArea_tblSettingsArea_trSettings3_tdField3";
                ahv.Width = new global::System.Web.UI.WebControls.Unit("200px");
                ahv.ParentElement = this._frmMainFormFdsSettingsAreaTblSettingsAreaTrSettings3;
                ownerController._frmMainFormFdsSettingsAreaTblSettingsAreaTrSettings3TdField3 = ahv;
                this._frmMainFormFdsSettingsAreaTblSettingsAreaTrSettings3TdField3.ChildElements = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<global::Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                // The checkbox must be built first so the field added below is not null.
                this.InitializeAllowNegativeNumbersElement();
                this._frmMainFormFdsSettingsAreaTblSettingsAreaTrSettings3TdField3.ChildElements.Add(this._chkAllowNegativeNumbers);
            }
        }
        
        /// <summary>
        /// Initializes the allowNegativeNumbers MVCViewElement.
        /// </summary>
        public virtual void InitializeAllowNegativeNumbersElement() {
            // Guard so the click trigger is added and the node id is set only on the first call.
            if ((this._chkAllowNegativeNumbers == null)) {
                global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper chkAllowNegativeNumbersHelpTitleElement = new global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");
                AlraBex.Mvc.ViewElements.Controllers.Generated.DecimalNumbersTestsControllerGenerated ownerController = this;
                global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewCheckBox ahv = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewCheckBox("AlraBex.ViewElements.DecimalNumbersTests.chkAllowNegativeNumbers");
                ahv.Controller = this;
                ahv.Id = "chkAllowNegativeNumbers";
                ahv.Name = "chkAllowNegativeNumbers";
                // The lambda defers reading Model.AllowNegativeNumbers until the value is
                // requested.
                ahv.ValueNode = () => this.Model.AllowNegativeNumbers;
                ahv.HelpText = chkAllowNegativeNumbersHelpTitleElement;
                ahv.Title = chkAllowNegativeNumbersHelpTitleElement;
                ownerController._chkAllowNegativeNumbers = ahv;
                // Same postback as the thousands-separator checkbox: both settings checkboxes call
                // SettingsUpdated with Ajax, sending the form with BlockForm set.
                this._chkAllowNegativeNumbers.OnClick.Add(new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementPostBackTrigger() {
                            AreaName = this.AreaName,
                            ControllerName = this.ControllerName,
                            BypassFormSubmit = false,
                            ActionName = "SettingsUpdated",
                            UseAjax = true,
                            BlockForm = true});
                // Skips tagging when the model node is null or not enabled.
                if (((!object.ReferenceEquals(this.Model.AllowNegativeNumbers, null)) 
                            && this.Model.AllowNegativeNumbers.IsEnabled)) {
                    global::Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier ahv1 = new global::Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(this.Model.AllowNegativeNumbers);
                    ahv1.Name = "chkAllowNegativeNumbers";
                    // The model node's NodeId now names chkAllowNegativeNumbers, matching the
                    // checkbox's Name.
                    this.Model.AllowNegativeNumbers.NodeId = ahv1;
                }
                // Published in ViewData under its id, as the other checkbox is.
                ViewData["chkAllowNegativeNumbers"] = _chkAllowNegativeNumbers;
                // Registers the SettingsUpdated service action for this checkbox as well.
                this.GetServiceActionConfiguration(new string[] {
                            "DecimalNumbersTests.SettingsUpdated"}, this._chkAllowNegativeNumbers);
            }
        }
        
        /// <summary>
        /// Initializes the main_form_fENumbersArea MVCViewElement.
        /// </summary>
        public virtual void InitializeMainFormFENumbersAreaElement() {
            // Builds the front-end fieldset once, as a child of the main form.
            if ((this._frmMainFormFdsFENumbersArea == null)) {
                // One wrapper holding "Front-End Area" is shared by HelpText, Title and Legend.
                global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper frmMainFormFdsFENumbersAreaHelpTitleElement = new global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Front-End Area");
                AlraBex.Mvc.ViewElements.Controllers.Generated.DecimalNumbersTestsControllerGenerated ownerController = this;
                global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewFieldSet ahv = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewFieldSet("AlraBex.ViewElements.DecimalNumbersTests.frmMainForm_fdsFENumbersArea");
                ahv.Controller = this;
                ahv.Id = "frmMainForm_fdsFENumbersArea";
                // The main form field is read as it stands, so the form must be stored before this
                // fieldset is built.
                ahv.ParentElement = this._frmMainForm;
                ahv.HelpText = frmMainFormFdsFENumbersAreaHelpTitleElement;
                ahv.Title = frmMainFormFdsFENumbersAreaHelpTitleElement;
                ahv.Legend = frmMainFormFdsFENumbersAreaHelpTitleElement;
                // Among the elements built here, only this fieldset sets a SentenceCode, formed
                // from its element name plus ScreenElementHelpText.
                ahv.SentenceCode = "AlraBex.ViewElements.DecimalNumbersTests.frmMainForm_fdsFENumbersArea.ScreenElementHelpText";
                ownerController._frmMainFormFdsFENumbersArea = ahv;
                this._frmMainFormFdsFENumbersArea.ChildElements = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<global::Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                // The table initializer runs before Add so the table field holds an element when
                // added.
                this.InitializeMainFormFENumbersAreaFENumbersAreaElement();
                this._frmMainFormFdsFENumbersArea.ChildElements.Add(this._frmMainFormFdsFENumbersAreaTblFENumbersArea);
            }
        }
        
        /// <summary>
        /// Initializes the main_form_fENumbersArea_fENumbersArea MVCViewElement.
        /// </summary>
        public virtual void InitializeMainFormFENumbersAreaFENumbersAreaElement() {
            // Creates the table inside the front-end fieldset once; later calls leave it and its
            // rows unchanged.
            if ((this._frmMainFormFdsFENumbersAreaTblFENumbersArea == null)) {
                AlraBex.Mvc.ViewElements.Controllers.Generated.DecimalNumbersTestsControllerGenerated ownerController = this;
                // The table gets null in the constructor, as the table cells do.
                global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable ahv = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable(null);
                ahv.Controller = this;
                ahv.Id = "frmMainForm_fdsFENumbersArea_tblFENumbersArea";
                ahv.ParentElement = this._frmMainFormFdsFENumbersArea;
                ownerController._frmMainFormFdsFENumbersAreaTblFENumbersArea = ahv;
                // The collection is created before the row initializer runs, so the row can be
                // added right after.
                this._frmMainFormFdsFENumbersAreaTblFENumbersArea.ChildElements = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<global::Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                // The row initializer sets the row field that Add reads on the next line, so this
                // order must stay.
                this.InitializeMainFormFENumbersAreaFENumbersAreaDecimalNumberBoxElement();
                this._frmMainFormFdsFENumbersAreaTblFENumbersArea.ChildElements.Add(this._frmMainFormFdsFENumbersAreaTblFENumbersAreaTrDecimalNumberBox);
            }
        }
    }
}
