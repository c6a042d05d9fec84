using System;
using System.Collections.Generic;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using AlraBex.Mvc.Vortaltests.Models;

namespace AlraBex.Mvc.Vortaltests.Controllers.Generated {
    #region Attributes


    #endregion

    #region Constants

    #endregion

    /// <summary>
    /// Generated base class for the EmployeeEditController.
    /// </summary>
    public abstract partial class EmployeeEditControllerGenerated : AlraBexControllerBase<EmployeeEditModel> {
        #region Constants


        #endregion

        #region Fields

        protected MVCViewTable _fdsHeaderP2GenTblHeaderTable;
        protected MVCViewTableRow _fdsHeaderP2GenTblHeaderTableTrRow1;
        protected MVCViewTableCell _fdsHeaderP2GenTblHeaderTableTrRow1TdCell1;
        protected MVCViewLabel _lblUniqueIdentifierGen;
        protected MVCViewTableCell _fdsHeaderP2GenTblHeaderTableTrRow1TdCell2;
        protected MVCViewSpan _fdsHeaderP2GenTblHeaderTableTrRow1TdCell2SpnUniqueIdentifier;
        protected MVCViewTableCell _fdsHeaderP2GenTblHeaderTableTrRow1TdCell3;
        protected MVCViewTableRow _fdsHeaderP2GenTblHeaderTableTrRow2;
        protected MVCViewTableCell _fdsHeaderP2GenTblHeaderTableTrRow2TdCell2edit;
        protected MVCViewSelect _selEmployeeSelect;
        protected MVCViewTableCell _fdsHeaderP2GenTblHeaderTableTrRow2TdLinkDetailCell;

        #endregion

        #region Properties


        #endregion

        #region Initializers

        public virtual void InitializeHeaderP2GenHeaderTableRow1Element() {
            if(this._fdsHeaderP2GenTblHeaderTableTrRow1 == null) {
                this._fdsHeaderP2GenTblHeaderTableTrRow1 = new MVCViewTableRow {   
                    Controller = this,
                    Id = "fdsHeaderP2Gen_tblHeaderTable_trRow1",
                    ParentElement = this._fdsHeaderP2GenTblHeaderTable,
                };
                this._fdsHeaderP2GenTblHeaderTableTrRow1.Cells = new MVCViewTableCellCollection();

                this.InitializeHeaderP2GenHeaderTableRow1Cell1Element();

                this._fdsHeaderP2GenTblHeaderTableTrRow1.Cells.Add(this._fdsHeaderP2GenTblHeaderTableTrRow1TdCell1);

                this.InitializeHeaderP2GenHeaderTableRow1Cell2Element();
                this._fdsHeaderP2GenTblHeaderTableTrRow1.Cells.Add(this._fdsHeaderP2GenTblHeaderTableTrRow1TdCell2);

                this.InitializeHeaderP2GenHeaderTableRow1Cell3Element();
                this._fdsHeaderP2GenTblHeaderTableTrRow1.Cells.Add(this._fdsHeaderP2GenTblHeaderTableTrRow1TdCell3);

            }
        }

        public virtual void InitializeHeaderP2GenHeaderTableRow1Cell1Element() {
            if(this._fdsHeaderP2GenTblHeaderTableTrRow1TdCell1 == null) {
                this._fdsHeaderP2GenTblHeaderTableTrRow1TdCell1 = new MVCViewTableCell {   
                    Controller = this,
                    Id = "fdsHeaderP2Gen_tblHeaderTable_trRow1_tdCell1",
                    CssClass = "Label",
                    ParentElement = this._fdsHeaderP2GenTblHeaderTableTrRow1,
                };
                this._fdsHeaderP2GenTblHeaderTableTrRow1TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                this.InitializeUniqueIdentifierGenElement();

                this._fdsHeaderP2GenTblHeaderTableTrRow1TdCell1.ChildElements.Add(this._lblUniqueIdentifierGen);
            }
        }

        public virtual void InitializeUniqueIdentifierGenElement() {
            if(this._lblUniqueIdentifierGen == null) {
                this._lblUniqueIdentifierGen = new MVCViewLabel("AlraBex.Vortaltests.EmployeeEdit.lblUniqueIdentifierGen") {   
                    Controller = this,
                    Id = "lblUniqueIdentifierGen",
                    ParentElement = this._fdsHeaderP2GenTblHeaderTableTrRow1TdCell1,
                    HelpText = new StringValueWrapper("UniqueIdentifier"),
                    Title = new StringValueWrapper("UniqueIdentifier"),
                    Text = new StringValueWrapper("UniqueIdentifier"),
                };
                if(this._lblUniqueIdentifierGen.Text is StringFormatValueWrapper) { 
                    List<object> gtSentenceValues = new List<object>();
                    StringFormatValueWrapper stringFormatValueWrapper = this._lblUniqueIdentifierGen.Text as StringFormatValueWrapper; 
                    foreach(IValueWrapper<string> sentenceItemValrw in stringFormatValueWrapper.Values) {
                        gtSentenceValues.Add(new { Label = String.Empty, Value = sentenceItemValrw.HasValue ? sentenceItemValrw.Value : String.Empty });
                    }
                    this._lblUniqueIdentifierGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(gtSentenceValues);
                }
            }
        }

        public virtual void InitializeHeaderP2GenHeaderTableRow1Cell2Element() {
            if(this._fdsHeaderP2GenTblHeaderTableTrRow1TdCell2 == null) {
                this._fdsHeaderP2GenTblHeaderTableTrRow1TdCell2 = new MVCViewTableCell {   
                    Controller = this,
                    Id = "fdsHeaderP2Gen_tblHeaderTable_trRow1_tdCell2",
                    CssClass = "Field",
                    ParentElement = this._fdsHeaderP2GenTblHeaderTableTrRow1,
                };
                this._fdsHeaderP2GenTblHeaderTableTrRow1TdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                this.InitializeHeaderP2GenHeaderTableRow1Cell2UniqueIdentifierElement();

                this._fdsHeaderP2GenTblHeaderTableTrRow1TdCell2.ChildElements.Add(this._fdsHeaderP2GenTblHeaderTableTrRow1TdCell2SpnUniqueIdentifier);
            }
        }

        public virtual void InitializeHeaderP2GenHeaderTableRow1Cell2UniqueIdentifierElement() {
            if(this._fdsHeaderP2GenTblHeaderTableTrRow1TdCell2SpnUniqueIdentifier == null) {
                this._fdsHeaderP2GenTblHeaderTableTrRow1TdCell2SpnUniqueIdentifier = new MVCViewSpan("AlraBex.Vortaltests.EmployeeEdit.fdsHeaderP2Gen_tblHeaderTable_trRow1_tdCell2_spnUniqueIdentifier") {   
                    Controller = this,
                    Id = "fdsHeaderP2Gen_tblHeaderTable_trRow1_tdCell2_spnUniqueIdentifier",
                    ParentElement = this._fdsHeaderP2GenTblHeaderTableTrRow1TdCell2,
                    HelpText = new StringValueWrapper("Test1"),
                    Title = new StringValueWrapper("Test1"),
                    Text = new StringValueWrapper("Test1"),
                };
                if(this._fdsHeaderP2GenTblHeaderTableTrRow1TdCell2SpnUniqueIdentifier.Text is StringFormatValueWrapper) { 
                    List<object> gtSentenceValues = new List<object>();
                    StringFormatValueWrapper stringFormatValueWrapper = this._fdsHeaderP2GenTblHeaderTableTrRow1TdCell2SpnUniqueIdentifier.Text as StringFormatValueWrapper; 
                    foreach(IValueWrapper<string> sentenceItemValrw in stringFormatValueWrapper.Values) {
                        gtSentenceValues.Add(new { Label = String.Empty, Value = sentenceItemValrw.HasValue ? sentenceItemValrw.Value : String.Empty });
                    }
                    this._fdsHeaderP2GenTblHeaderTableTrRow1TdCell2SpnUniqueIdentifier.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(gtSentenceValues);
                }
            }
        }

        public virtual void InitializeHeaderP2GenHeaderTableRow1Cell3Element() {
            if(this._fdsHeaderP2GenTblHeaderTableTrRow1TdCell3 == null) {
                this._fdsHeaderP2GenTblHeaderTableTrRow1TdCell3 = new MVCViewTableCell {   
                    Controller = this,
                    Id = "fdsHeaderP2Gen_tblHeaderTable_trRow1_tdCell3",
                    CssClass = "Validation",
                    ParentElement = this._fdsHeaderP2GenTblHeaderTableTrRow1,
                };
            }
        }

        public virtual void InitializeHeaderP2GenHeaderTableRow2Element() {
            if(this._fdsHeaderP2GenTblHeaderTableTrRow2 == null) {
                this._fdsHeaderP2GenTblHeaderTableTrRow2 = new MVCViewTableRow {   
                    Controller = this,
                    Id = "fdsHeaderP2Gen_tblHeaderTable_trRow2",
                    ParentElement = this._fdsHeaderP2GenTblHeaderTable,
                };
                this._fdsHeaderP2GenTblHeaderTableTrRow2.Cells = new MVCViewTableCellCollection();

                this.InitializeHeaderP2GenHeaderTableRow2Cell2editElement();

                this._fdsHeaderP2GenTblHeaderTableTrRow2.Cells.Add(this._fdsHeaderP2GenTblHeaderTableTrRow2TdCell2edit);

                this.InitializeHeaderP2GenHeaderTableRow2LinkDetailCellElement();
                this._fdsHeaderP2GenTblHeaderTableTrRow2.Cells.Add(this._fdsHeaderP2GenTblHeaderTableTrRow2TdLinkDetailCell);

            }
        }

        public virtual void InitializeHeaderP2GenHeaderTableRow2Cell2editElement() {
            if(this._fdsHeaderP2GenTblHeaderTableTrRow2TdCell2edit == null) {
                this._fdsHeaderP2GenTblHeaderTableTrRow2TdCell2edit = new MVCViewTableCell {   
                    Controller = this,
                    Id = "fdsHeaderP2Gen_tblHeaderTable_trRow2_tdCell2edit",
                    CssClass = "Field",
                    ParentElement = this._fdsHeaderP2GenTblHeaderTableTrRow2,
                    ColumnSpan = new IntValueWrapper(2),
                };
                this._fdsHeaderP2GenTblHeaderTableTrRow2TdCell2edit.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                this.InitializeEmployeeSelectElement();

                this._fdsHeaderP2GenTblHeaderTableTrRow2TdCell2edit.ChildElements.Add(this._selEmployeeSelect);
                    this._fdsHeaderP2GenTblHeaderTableTrRow2TdCell2edit.ColumnSpan = new IntValueWrapper(2);
            }
        }

        public virtual void InitializeEmployeeSelectElement() {
            if(this._selEmployeeSelect == null) {
                this._selEmployeeSelect = new MVCViewSelect("AlraBex.Vortaltests.EmployeeEdit.selEmployeeSelect") {   
                    Controller = this,
                    Id = "selEmployeeSelect",
                    Name = "selEmployeeSelect",
                    ValueNode = () => { return  this.Model.CurrentEmployeeId; },
                    ParentElement = this._fdsHeaderP2GenTblHeaderTableTrRow2TdCell2edit,
                    HelpText = new StringValueWrapper(""),
                    Title = new StringValueWrapper(""),
                    LoadMSDropdownScript = false,
                    DropDownOrientation = MVCViewEnumDropDownOrientation.Down,
                    ItemCreator = new MVCViewOptionValueNodeCollectionCreator<EmpModelValueNode, EmpModel>(this.Model.EmployeeList, item => new MVCViewOption() {
                        Text = item.Value.Name,
                        Value = item.Value.Id,
                        Selected = this.Model.CurrentEmployeeId.HasValue && this.Model.CurrentEmployeeId.Value.Equals(item.Value.Id.Value),
                    }),
                    Size = 10,
                };
                MVCViewElementTriggerCollection onChangeTriggers = this._selEmployeeSelect.OnChange;
          
                // Ajax trigger
                MVCViewElementCallActionTrigger ajaxTrigger = new MVCViewElementCallActionTrigger() {
                    AreaName = AREA_NAME,
                    ControllerName = "EmployeeEdit",
                    ActionName = "GetSelectedEmployee",
                    UseAjax = true,
                    BlockForm = true,
                    Method = HttpVerbs.Get,
                    Arguments = new MVCViewArgumentCollection() {
                        new MVCViewArgument() {Name = "employeeId", Value = new MVCViewFormElementArgumentValue(){ Element = () => _selEmployeeSelect, AddEncodeUri = true} },
                    },
                };
                onChangeTriggers.Add(ajaxTrigger);
                if(!object.ReferenceEquals(this.Model.CurrentEmployeeId, null) && this.Model.CurrentEmployeeId.IsEnabled == true) {
                    MVCViewElementNodeIdentifier selEmployeeSelect_Identifier = new MVCViewElementNodeIdentifier(this.Model.CurrentEmployeeId);
                    selEmployeeSelect_Identifier.Name = "selEmployeeSelect";
                    this.Model.CurrentEmployeeId.NodeId = selEmployeeSelect_Identifier;
                }
                this.GetServiceActionConfiguration(new string[] { "EmployeeEdit.GetSelectedEmployee" }, this._selEmployeeSelect);
            }
        }

        #endregion

    }
}
