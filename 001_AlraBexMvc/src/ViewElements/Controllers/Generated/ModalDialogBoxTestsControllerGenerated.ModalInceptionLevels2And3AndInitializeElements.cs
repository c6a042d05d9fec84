/*
 * Builds, on demand, the view-element tree for the second and third nested modal dialogs of a
 * dialog-box test page, and runs the whole page's element setup in a fixed order. Each Initialize
 * method fills one controller field only while that field is null and sets its parent link, then
 * calls the initializers of its children and adds them to its child or cell collection. The third
 * modal holds a table of two rows: a text box bound to the model's EditableText, and a button that
 * closes dialogs through a script call. A button in the second modal opens the third by its
 * element Id. Closing the third modal posts the text box value back to the controller by Ajax.
 */
namespace AlraBex.Mvc.ViewElements.Controllers.Generated
{
    using AlraBex.Mvc.ViewElements.Models;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
    
    
    public abstract partial class ModalDialogBoxTestsControllerGenerated : AlraBex.Mvc.AlraBexControllerBase<AlraBex.Mvc.ViewElements.Models.ModalDialogBoxTestsModel>
    {
        /// <summary>
        /// Builds the second modal's button once, and later calls return at the null check. Its
        /// click trigger refers to the third modal only by the Id string, so it does not need that
        /// dialog to be built first. ParentElement reads the level 2 dialog field as it stands now;
        /// if that field is still null, the link stays null, because the guard stops any later call
        /// from setting it again.
        /// </summary>
        public virtual void InitializeModalInceptionLevel2ModalInceptionLevel2ButtonElement()
        {
            if ((this._mdboxModalInceptionLevel2BtnModalInceptionLevel2Button == null))
            {
                // One wrapper instance serves as help text, title and button text, so all three
                // show the same string.
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper helpTextValueWrapper = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Open Modal Level 3");
                this._mdboxModalInceptionLevel2BtnModalInceptionLevel2Button = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton("AlraBex.ViewElements.ModalDialogBoxTests.btnModalInceptionLevel2Button");
                this._mdboxModalInceptionLevel2BtnModalInceptionLevel2Button.Controller = this;
                this._mdboxModalInceptionLevel2BtnModalInceptionLevel2Button.Id = "mdboxModalInceptionLevel2_btnModalInceptionLevel2Button";
                this._mdboxModalInceptionLevel2BtnModalInceptionLevel2Button.ParentElement = this._mdboxModalInceptionLevel2;
                this._mdboxModalInceptionLevel2BtnModalInceptionLevel2Button.HelpText = helpTextValueWrapper;
                this._mdboxModalInceptionLevel2BtnModalInceptionLevel2Button.Title = helpTextValueWrapper;
                this._mdboxModalInceptionLevel2BtnModalInceptionLevel2Button.Text = helpTextValueWrapper;
                // Runs only when Text is a format wrapper. Each placeholder value becomes an entry
                // with an empty Path, and a wrapper with no value gives an empty string. For
                // example, two values "3" and one with none give a list of two entries, with
                // Values "3" and "". The list is serialized into the data-sentencevalues attribute
                // for the page to read.
                if ((this._mdboxModalInceptionLevel2BtnModalInceptionLevel2Button.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper))
                {
                    System.Collections.Generic.List<object> textValues = new System.Collections.Generic.List<object>();
                    Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper valueWrappers = (this._mdboxModalInceptionLevel2BtnModalInceptionLevel2Button.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper);
                    foreach (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> valueWrapper in valueWrappers.Values)
                    {
                        textValues.Add(new
                                {
                                    Path = string.Empty,
                                    Value = (valueWrapper.HasValue ? valueWrapper.Value : string.Empty)
                                });
                    }
                    this._mdboxModalInceptionLevel2BtnModalInceptionLevel2Button.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute<System.Collections.Generic.List<object>>(textValues);
                }
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementTriggerCollection _btnmodalInceptionLevel2ButtonOnClickTriggers = this._mdboxModalInceptionLevel2BtnModalInceptionLevel2Button.OnClick;
                {
                    // ModalDialogId must match the Id given to the level 3 dialog,
                    // "mdboxModalInceptionLevel3", or the click opens nothing.
                    Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementOpenModalDialogBoxTrigger trigger = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementOpenModalDialogBoxTrigger();
                    trigger.ModalDialogId = "mdboxModalInceptionLevel3";
                    _btnmodalInceptionLevel2ButtonOnClickTriggers.Add(trigger);
                }
            }
        }
        
        /// <summary>
        /// Builds the third modal and its whole subtree once, then publishes it in ViewData. The
        /// dialog field is assigned before Initializemil3TblElement runs, so the table's
        /// ParentElement points at this dialog. If the table were built first by a direct call, its
        /// parent would stay null, because its own null guard would skip the later call.
        /// </summary>
        public virtual void InitializeModalInceptionLevel3Element()
        {
            if ((this._mdboxModalInceptionLevel3 == null))
            {
                // An empty help text and title. The visible heading comes from DialogTitle.
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper helpTextValueWrapper = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");
                this._mdboxModalInceptionLevel3 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewModalDialog("AlraBex.ViewElements.ModalDialogBoxTests.mdboxModalInceptionLevel3ActionsAreaCloseBtn");
                this._mdboxModalInceptionLevel3.Controller = this;
                this._mdboxModalInceptionLevel3.Id = "mdboxModalInceptionLevel3";
                this._mdboxModalInceptionLevel3.HelpText = helpTextValueWrapper;
                this._mdboxModalInceptionLevel3.Title = helpTextValueWrapper;
                this._mdboxModalInceptionLevel3.DialogTitle = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Modal level 3");
                this._mdboxModalInceptionLevel3.ActionsAreaCloseBtnText = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Close");
                // Turns on the title bar with its close button and the actions area with a Close
                // button. Escape and modal close are turned off, and the dialog does not open on
                // page load; it waits for the level 2 button.
                this._mdboxModalInceptionLevel3.AddTitle = Fenlalio.CommonLibrary.MvcLib.Expressions.BooleanValueWrapper.TRUE;
                this._mdboxModalInceptionLevel3.AddTitleCloseButton = Fenlalio.CommonLibrary.MvcLib.Expressions.BooleanValueWrapper.TRUE;
                this._mdboxModalInceptionLevel3.AddActionsArea = Fenlalio.CommonLibrary.MvcLib.Expressions.BooleanValueWrapper.TRUE;
                this._mdboxModalInceptionLevel3.AddActionsAreaCloseBtn = Fenlalio.CommonLibrary.MvcLib.Expressions.BooleanValueWrapper.TRUE;
                this._mdboxModalInceptionLevel3.AutoOpen = Fenlalio.CommonLibrary.MvcLib.Expressions.BooleanValueWrapper.FALSE;
                this._mdboxModalInceptionLevel3.ScrollBar = Fenlalio.CommonLibrary.MvcLib.Expressions.BooleanValueWrapper.FALSE;
                this._mdboxModalInceptionLevel3.EscClose = Fenlalio.CommonLibrary.MvcLib.Expressions.BooleanValueWrapper.FALSE;
                this._mdboxModalInceptionLevel3.ModalClose = Fenlalio.CommonLibrary.MvcLib.Expressions.BooleanValueWrapper.FALSE;
                // A fixed size of 280 high by 440 wide. ScrollBar is off, so content that does not
                // fit this box gets no scroll bar from the dialog.
                this._mdboxModalInceptionLevel3.DialogHeight = new Fenlalio.CommonLibrary.MvcLib.Expressions.IntValueWrapper(280);
                this._mdboxModalInceptionLevel3.DialogWidth = new Fenlalio.CommonLibrary.MvcLib.Expressions.IntValueWrapper(440);
                this._mdboxModalInceptionLevel3.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The table, and so the text box, exists by the time the close trigger below is
                // built, so the argument lambda's field is already filled.
                this.Initializemil3TblElement();
                this._mdboxModalInceptionLevel3.ChildElements.Add(this._tblmil3Tbl);
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementTriggerCollection _mdboxModalInceptionLevel3OnCloseTriggers = this._mdboxModalInceptionLevel3.OnClose;
                {
                    // On close, posts by Ajax to the SetEditableText action of this controller's
                    // area and controller. The form is submitted, not bypassed, and it is blocked
                    // during the call.
                    Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementPostBackTrigger trigger = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementPostBackTrigger();
                    trigger.AreaName = this.AreaName;
                    trigger.ControllerName = this.ControllerName;
                    trigger.BypassFormSubmit = false;
                    trigger.ActionName = "SetEditableText";
                    trigger.UseAjax = true;
                    trigger.BlockForm = true;
                    trigger.Arguments = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgumentCollection(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument[]
                                {
                                    new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument
                                    {
                                        Name = "editableTextNewValue",
                                        Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewFormElementArgumentValue
                                        {
                                            Element = () => 
                                            {
                                                return this._txtDummyTextBox;
                                            },
                                        },
                                    }
                                });
                    _mdboxModalInceptionLevel3OnCloseTriggers.Add(trigger);
                }
                // Hides the dialog's markup until the open trigger shows it.
                this._mdboxModalInceptionLevel3.Attributes["Style"] = "display:none";
                // Published under the same key as its Id. This happens only on the first build,
                // because later calls skip the whole block.
                base.ViewData["mdboxModalInceptionLevel3"] = this._mdboxModalInceptionLevel3;
            }
        }
        
        /// <summary>
        /// Builds the table, then rows 1 and 2 in that order, and adds each to the table's
        /// children. The order of the adds sets the order of the rows.
        /// </summary>
        public virtual void Initializemil3TblElement()
        {
            if ((this._tblmil3Tbl == null))
            {
                // Table, row and cell elements get null where buttons and text boxes get a dotted
                // key string.
                this._tblmil3Tbl = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable(null);
                this._tblmil3Tbl.Controller = this;
                this._tblmil3Tbl.Id = "tblmil3Tbl";
                this._tblmil3Tbl.ParentElement = this._mdboxModalInceptionLevel3;
                this._tblmil3Tbl.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.Initializemil3TblRow1Element();
                this._tblmil3Tbl.ChildElements.Add(this._tblmil3TblTrRow1);
                this.Initializemil3TblRow2Element();
                this._tblmil3Tbl.ChildElements.Add(this._tblmil3TblTrRow2);
            }
        }
        
        /// <summary>
        /// Row 1 holds a single cell, stored in the Cells collection and not in ChildElements.
        /// </summary>
        public virtual void Initializemil3TblRow1Element()
        {
            if ((this._tblmil3TblTrRow1 == null))
            {
                this._tblmil3TblTrRow1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow(null);
                this._tblmil3TblTrRow1.Controller = this;
                this._tblmil3TblTrRow1.Id = "tblmil3Tbl_trRow1";
                this._tblmil3TblTrRow1.ParentElement = this._tblmil3Tbl;
                this._tblmil3TblTrRow1.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
                this.Initializemil3TblRow1Cell1Element();
                this._tblmil3TblTrRow1.Cells.Add(this._tblmil3TblTrRow1TdCell1);
            }
        }
        
        /// <summary>
        /// Cell 1 holds only the text box. The cell field is assigned before the text box is built,
        /// so the text box's ParentElement is this cell.
        /// </summary>
        public virtual void Initializemil3TblRow1Cell1Element()
        {
            if ((this._tblmil3TblTrRow1TdCell1 == null))
            {
                this._tblmil3TblTrRow1TdCell1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null);
                this._tblmil3TblTrRow1TdCell1.Controller = this;
                this._tblmil3TblTrRow1TdCell1.Id = "tblmil3Tbl_trRow1_tdCell1";
                this._tblmil3TblTrRow1TdCell1.ParentElement = this._tblmil3TblTrRow1;
                this._tblmil3TblTrRow1TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeDummyTextBoxElement();
                this._tblmil3TblTrRow1TdCell1.ChildElements.Add(this._txtDummyTextBox);
            }
        }
        
        /// <summary>
        /// Builds the text box bound to the model's EditableText node, plus its label. The model
        /// must be available here, because base.Model is read directly, not through a lambda.
        /// </summary>
        public virtual void InitializeDummyTextBoxElement()
        {
            if ((this._txtDummyTextBox == null))
            {
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper helpTextValueWrapper = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");
                this._txtDummyTextBox = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTextBox("AlraBex.ViewElements.ModalDialogBoxTests.txtDummyTextBox");
                this._txtDummyTextBox.Controller = this;
                this._txtDummyTextBox.Id = "txtDummyTextBox";
                this._txtDummyTextBox.Name = "null";
                // ValueNode reads Model.EditableText again each time it is called. Value stores
                // the node held at build time.
                this._txtDummyTextBox.ValueNode = () => 
                {
                    return base.Model.EditableText;
                };
                this._txtDummyTextBox.ParentElement = this._tblmil3TblTrRow1TdCell1;
                this._txtDummyTextBox.HelpText = helpTextValueWrapper;
                this._txtDummyTextBox.Title = helpTextValueWrapper;
                this._txtDummyTextBox.Value = base.Model.EditableText;
                // Links in both directions: the identifier wraps the model node, and the node's
                // NodeId points back to the identifier. The text box name and label travel with
                // the model node this way.
                MVCViewElementNodeIdentifier _txtDummyTextBoxNodeIdentifier = null;
                _txtDummyTextBoxNodeIdentifier = new MVCViewElementNodeIdentifier(base.Model.EditableText);
                _txtDummyTextBoxNodeIdentifier.Name = "txtDummyTextBox";
                base.Model.EditableText.NodeId = _txtDummyTextBoxNodeIdentifier;
                _txtDummyTextBoxNodeIdentifier.Label = new StringValueWrapper("Dummy text box:");
                // The label reuses the identifier's Label wrapper instance as its text, rather
                // than a copy, so both show "Dummy text box:". The label is attached to the text
                // box, not added to the cell's children.
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel _txtDummyTextBoxAttachedLabel = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel("AlraBex.ViewElements.ModalDialogBoxTests.txtDummyTextBox");
                _txtDummyTextBoxAttachedLabel.Id = "DummyTextBoxLabel";
                _txtDummyTextBoxAttachedLabel.Controller = this;
                _txtDummyTextBoxAttachedLabel.Text = _txtDummyTextBoxNodeIdentifier.Label;
                this._txtDummyTextBox.AssociatedLabel = _txtDummyTextBoxAttachedLabel;
            }
        }
        
        /// <summary>
        /// Row 2 holds a single cell, which holds the close button.
        /// </summary>
        public virtual void Initializemil3TblRow2Element()
        {
            if ((this._tblmil3TblTrRow2 == null))
            {
                this._tblmil3TblTrRow2 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow(null);
                this._tblmil3TblTrRow2.Controller = this;
                this._tblmil3TblTrRow2.Id = "tblmil3Tbl_trRow2";
                this._tblmil3TblTrRow2.ParentElement = this._tblmil3Tbl;
                this._tblmil3TblTrRow2.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
                this.Initializemil3TblRow2Cell2Element();
                this._tblmil3TblTrRow2.Cells.Add(this._tblmil3TblTrRow2TdCell2);
            }
        }
        
        /// <summary>
        /// Cell 2 is assigned before the button is built, so the button's ParentElement is this
        /// cell.
        /// </summary>
        public virtual void Initializemil3TblRow2Cell2Element()
        {
            if ((this._tblmil3TblTrRow2TdCell2 == null))
            {
                this._tblmil3TblTrRow2TdCell2 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null);
                this._tblmil3TblTrRow2TdCell2.Controller = this;
                this._tblmil3TblTrRow2TdCell2.Id = "tblmil3Tbl_trRow2_tdCell2";
                this._tblmil3TblTrRow2TdCell2.ParentElement = this._tblmil3TblTrRow2;
                this._tblmil3TblTrRow2TdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.Initializemil3TblRow2Cell2ModalInceptionLevel3ButtonElement();
                this._tblmil3TblTrRow2TdCell2.ChildElements.Add(this._tblmil3TblTrRow2TdCell2BtnModalInceptionLevel3Button);
            }
        }
        
        /// <summary>
        /// Builds the "Close All Modals!" button. It has the same text-wrapper handling as the
        /// level 2 button, but no postback or open trigger.
        /// </summary>
        public virtual void Initializemil3TblRow2Cell2ModalInceptionLevel3ButtonElement()
        {
            if ((this._tblmil3TblTrRow2TdCell2BtnModalInceptionLevel3Button == null))
            {
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper helpTextValueWrapper = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Close All Modals!");
                this._tblmil3TblTrRow2TdCell2BtnModalInceptionLevel3Button = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton("AlraBex.ViewElements.ModalDialogBoxTests.tblmil3Tbl_trRow2_tdCell2_btnModalInceptionLevel3Button");
                this._tblmil3TblTrRow2TdCell2BtnModalInceptionLevel3Button.Controller = this;
                this._tblmil3TblTrRow2TdCell2BtnModalInceptionLevel3Button.Id = "tblmil3Tbl_trRow2_tdCell2_btnModalInceptionLevel3Button";
                this._tblmil3TblTrRow2TdCell2BtnModalInceptionLevel3Button.ParentElement = this._tblmil3TblTrRow2TdCell2;
                this._tblmil3TblTrRow2TdCell2BtnModalInceptionLevel3Button.HelpText = helpTextValueWrapper;
                this._tblmil3TblTrRow2TdCell2BtnModalInceptionLevel3Button.Title = helpTextValueWrapper;
                this._tblmil3TblTrRow2TdCell2BtnModalInceptionLevel3Button.Text = helpTextValueWrapper;
                if ((this._tblmil3TblTrRow2TdCell2BtnModalInceptionLevel3Button.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper))
                {
                    System.Collections.Generic.List<object> textValues = new System.Collections.Generic.List<object>();
                    Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper valueWrappers = (this._tblmil3TblTrRow2TdCell2BtnModalInceptionLevel3Button.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper);
                    foreach (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> valueWrapper in valueWrappers.Values)
                    {
                        textValues.Add(new
                                {
                                    Path = string.Empty,
                                    Value = (valueWrapper.HasValue ? valueWrapper.Value : string.Empty)
                                });
                    }
                    this._tblmil3TblTrRow2TdCell2BtnModalInceptionLevel3Button.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute<System.Collections.Generic.List<object>>(textValues);
                }
                // On click, calls the page script method CloseModalDialog and passes the
                // JavaScript this literal as its first argument, so the script gets the clicked
                // element.
                this._tblmil3TblTrRow2TdCell2BtnModalInceptionLevel3Button.OnClick.Add(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementJavascriptMethodCallTrigger
                            {
                                MethodName = "CloseModalDialog",
                                InsertThisLiteralAsFirstArgument = true
                            });
            }
        }

        /// <summary>
        /// Base elements come first, then the main form, the three test dialogs, and the modal
        /// levels 1 to 3 in order. OnAfterInitializeElements runs last, after every element field
        /// has been filled. Each call is guarded by its null check, so running this again does not
        /// rebuild the tree.
        /// </summary>
        public override void InitializeElements()
        {
            base.InitializeElements();
            this.InitializeMainFormElement();
            this.InitializeEmptyDialogBoxElement();
            this.InitializeComplexDialogBoxElement();
            this.InitializeFormDialogBoxElement();
            this.InitializeModalInceptionLevel1Element();
            this.InitializeModalInceptionLevel2Element();
            this.InitializeModalInceptionLevel3Element();
            this.OnAfterInitializeElements();
        }
        
        /// <summary>
        /// Option method to implement in order to initalize the ViewElements with the values
        /// from the view model's ViewElementPerspectives.
        /// </summary>
        /// <param name="key">Identifier for the element</param>
        /// <param name="element">The ViewElement that must be initialized</param>
        protected virtual Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> InitializePerspectivePlaceholderValue(string key, Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement element)
        {
            // The result starts as null and is returned unchanged, so this version supplies no
            // placeholder value for any key or element.
            Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> result = null;
            ModalDialogBoxTestsPerspectiveEnum perspective = base.Model.CurrentPerspective;
            return result;
        }
    }
}
