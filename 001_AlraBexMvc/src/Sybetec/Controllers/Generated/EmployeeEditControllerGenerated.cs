/*
 * Builds the element tree for the EmployeeEdit screen: a form holding a main table whose rows and
 * cells hold a toolbar with a back link plus previous-step, update, next-step and close buttons.
 * Each Initialize method creates its element only while its field is still null and stores it in
 * that field. It then calls each child's initializer and adds the child's field to its own
 * collection, so calling InitializeMainFormElement builds the branch top-down once. A parent's
 * field is always assigned before its children are built, because each child reads that field as
 * its ParentElement. The finished form reaches the view through ViewData, and subclasses adjust
 * the tree through the virtual initializers and the OnPageToolBarInitialize and
 * GetToolBarSelectedItem hooks.
 */
using System.Collections.Generic;

using System.Web;
using System.Web.Mvc;
using NextWay.Services.Community.Contracts;

using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.Services;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.Translator.Services.Contracts;

using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;

using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.Common;
using AlraBex.Mvc.Vortaltests.Models;

#pragma warning disable 108

namespace AlraBex.Mvc.Vortaltests.Controllers.Generated
{
  public abstract partial class EmployeeEditControllerGenerated : AlraBexControllerBase<EmployeeEditModel>
  {
    /// <summary>
    /// Used as the controller target of the previous-step trigger, so that button's request goes
    /// back to this screen's own controller.
    /// </summary>
    private  const  string CONTROLLER_NAME = "EmployeeEdit";
    private  const  string VIEW_NAME = "EmployeeEdit";

    /// <summary>
    /// Created on first use by BreadCrumbAvailabledScreenCodes and kept for the life of this
    /// controller instance.
    /// </summary>
    private  List < string >  availableScreenCodes;
    private  EmployeeEditPerspectiveEnum?  _currentPerspective;
    #region Gui Elements
    /// <summary>
    /// Each element field doubles as a cache: once it is set, its initializer skips creation, so
    /// repeated Initialize calls reuse the same instances.
    /// </summary>
    protected  MVCViewForm _frmMainForm;
    protected  MVCViewTableRow _frmMainFormTblMainTableTrRow1;
    protected  MVCViewTableCell _frmMainFormTblMainTableTrRow1TdCell1;
    protected  MVCViewButton _tbToolBarBtnPreviousStep;
    protected  MVCViewButton _btnUpdate;
    protected  MVCViewButton _tbToolBarBtnNextStep;
    protected  MVCViewButton _tbToolBarBtnClosePopUp;
    protected  MVCViewLink _tbToolBarLnkBack;
    protected  MVCViewTableRow _frmMainFormTblMainTableTrRow2;
    protected  MVCViewTableCell _frmMainFormTblMainTableTrRow2TdCell1;
    protected  MVCViewTableRow _frmMainFormTblMainTableTrRow2TdCell1TblContentTrRow1;
    protected  MVCViewTableCell _frmMainFormTblMainTableTrRow2TdCell1TblContentTrRow1TdCell1;
    protected  MVCViewSpan _frmMainFormTblMainTableTrRow2TdCell1TblContentTrRow1TdCell1SpnActionTitle;
    protected  MVCViewStep _stpstep1;
    protected  MVCViewTable _stpstep1TblContainer;
    protected  MVCViewTableRow _stpstep1TblContainerTrRow1;
    protected  MVCViewTableCell _stpstep1TblContainerTrRow1TdCell1;
    protected  MVCViewFieldSet _fdsHeaderP2Gen;
    protected  MVCViewStep _stpstep2;
    protected  MVCViewTable _stpstep2TblContainer;
    protected  MVCViewTableRow _stpstep2TblContainerTrRow1;
    protected  MVCViewTableCell _stpstep2TblContainerTrRow1TdCell1;
    protected  MVCViewFieldSet _fdsHeaderP3Gen;
    protected  MVCViewTable _fdsHeaderP3GenTblHeaderTable;
    protected  MVCViewTableRow _fdsHeaderP3GenTblHeaderTableTrRow1;
    protected  MVCViewTableCell _fdsHeaderP3GenTblHeaderTableTrRow1TdCell1;
    protected  MVCViewLabel _lblUniqueIdentifierGen2;
    protected  MVCViewTableCell _fdsHeaderP3GenTblHeaderTableTrRow1TdCell2;
    protected  MVCViewSpan _fdsHeaderP3GenTblHeaderTableTrRow1TdCell2SpnUniqueIdentifier;
    protected  MVCViewTableCell _fdsHeaderP3GenTblHeaderTableTrRow1TdCell3;
    protected  MVCViewStep _stpstep3;
    protected  MVCViewFieldSet _fdsstep_3;
    protected  MVCViewTable _fdsstep_3TblHeaderTable;
    protected  MVCViewTableRow _fdsstep_3TblHeaderTableTrRow1;
    protected  MVCViewTableCell _fdsstep_3TblHeaderTableTrRow1TdCell1;
    protected  MVCViewLabel _lblUniqueIdentifierGen3;
    protected  MVCViewTableCell _fdsstep_3TblHeaderTableTrRow1TdCell2;
    protected  MVCViewSpan _fdsstep_3TblHeaderTableTrRow1TdCell2SpnUniqueIdentifier;
    protected  MVCViewTableCell _fdsstep_3TblHeaderTableTrRow1TdCell3;
    #endregion

    /// <summary>
    /// The toolbar's Selected delegate calls this each time it is evaluated, so an override is read
    /// when the selection is needed rather than when the toolbar is built; this base version
    /// returns null.
    /// </summary>
    protected virtual ToolBarEnum? GetToolBarSelectedItem(){ return default(ToolBarEnum?); }

		public override string ViewName
		{
			get{ return VIEW_NAME; }
		}
		
		public override string ScreenCode
		{
		    get { return "AlraBex.Vortaltests.EmployeeEdit"; }
		}
		public override List<string> BreadCrumbAvailabledScreenCodes()
	    {
	      // The list starts empty and the same instance is returned on every call, so entries a
	      // caller adds stay visible to later callers.
	      if(availableScreenCodes == null)
        {
          availableScreenCodes = new List<string> ();
        }
        return availableScreenCodes;
	    }

		#region InitializeMethods
		///<summary>
		///Method used to initialize the gui structure.
		///</summary>
		public virtual void InitializeMainFormElement()
		{
      // The null guard makes repeat calls no-ops, so the form is also stored in ViewData only on
      // the first call.
      if (_frmMainForm == null)
            {
              _frmMainForm = new MVCViewForm()
              {
                Controller = this,
                Id = "frmMainForm"
              
              };
              _frmMainForm.ChildElements = new MVCViewElementCollection<MVCViewElement>();
              // The whole table subtree is built before it is added; _frmMainForm is already set
              // at this point, so the table's ParentElement points at the form and not at null.
              InitializeMainFormMainTableElement();
              _frmMainForm.ChildElements.Add(_frmMainFormTblMainTable);
              
              // The key equals the form's Id, which is the name the view uses to fetch the built
              // tree.
              ViewData["frmMainForm"] = _frmMainForm; 
            }
		}

	    				///<summary>
				///Method used to initialize the gui structure for container element element.
				///</summary>
				public virtual void InitializeMainFormMainTableElement()
				{
          if (_frmMainFormTblMainTable == null)
          {
            _frmMainFormTblMainTable = new MVCViewTable()
            {
		            Controller = this,
                Id = "frmMainForm_tblMainTable",
                CssClass = "FormContainer"
              ,
                ParentElement = _frmMainForm
				            };
            _frmMainFormTblMainTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                                      // Rows are added in the order 1, 2, 3; each row initializer
                                      // runs after _frmMainFormTblMainTable is assigned because
                                      // each row takes it as its ParentElement.
                                      InitializeMainFormMainTableRow1Element();
              _frmMainFormTblMainTable.ChildElements.Add(_frmMainFormTblMainTableTrRow1);

                              InitializeMainFormMainTableRow2Element();
              _frmMainFormTblMainTable.ChildElements.Add(_frmMainFormTblMainTableTrRow2);

                              InitializeMainFormMainTableRow3Element();
              _frmMainFormTblMainTable.ChildElements.Add(_frmMainFormTblMainTableTrRow3);

                          }
				}
    		    				///<summary>
				///Method used to initialize the gui structure for container element element.
				///</summary>
				public virtual void InitializeMainFormMainTableRow1Element()
				{
          if (_frmMainFormTblMainTableTrRow1 == null)
          {
            _frmMainFormTblMainTableTrRow1 = new MVCViewTableRow()
            {
		            Controller = this,
                Id = "frmMainForm_tblMainTable_trRow1"
              ,
                ParentElement = _frmMainFormTblMainTable
				            };
              // Rows keep their cells in a Cells collection rather than ChildElements; the first
              // row's single cell holds the toolbar.
              _frmMainFormTblMainTableTrRow1.Cells = new MVCViewTableCellCollection();
			            InitializeMainFormMainTableRow1Cell1Element();
              _frmMainFormTblMainTableTrRow1.Cells.Add(_frmMainFormTblMainTableTrRow1TdCell1);

                        }
				}

				///<summary>
				///Method used to initialize the gui structure for the cell element.
				///</summary>
				public virtual void InitializeMainFormMainTableRow1Cell1Element()
				{
          if (_frmMainFormTblMainTableTrRow1TdCell1 == null)
          {
            _frmMainFormTblMainTableTrRow1TdCell1 = new MVCViewTableCell()
            {
		            Controller = this,
                Id = "frmMainForm_tblMainTable_trRow1_tdCell1"
              ,
                ParentElement = _frmMainFormTblMainTableTrRow1
				            };
              _frmMainFormTblMainTableTrRow1TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
              InitializeToolBarElement();
              _frmMainFormTblMainTableTrRow1TdCell1.ChildElements.Add(_tbToolBar);
            }
				}
			    				///<summary>
				///Method used to initialize the gui structure for gui element element.
				///</summary>
                				public virtual void InitializeToolBarElement()
				{
          if (_tbToolBar == null)
          {
            // DefaultSelected is NextStep, and Selected defers to GetToolBarSelectedItem; the
            // translation function ignores the folder name and returns the label unchanged as a
            // wrapped string.
            _tbToolBar = new MVCViewToolBarWidget<ToolBarEnum>(string.Empty)
            {
		            Controller = this,
                Id = "tbToolBar"
              ,
                ParentElement = _frmMainFormTblMainTableTrRow1TdCell1
				                 ,DefaultSelected = ToolBarEnum.NextStep
              				,
				Selected = () => GetToolBarSelectedItem()
              				              ,                ReleaseName = "AlraBex",
                TranslatedTextFunction = (folderName, folderLabel) => new StringValueWrapper(folderLabel)
            };

              // The back link is the only left-side element; its Id must stay tbToolBar_lnkBack
              // for the script below to find it.
              _tbToolBar.LeftElements = new MVCViewElementCollection();
              InitializeToolBarBackElement();
              _tbToolBar.LeftElements.Add(_tbToolBarLnkBack);

                          // When the browser history holds only the current entry there is no page
                          // to return to, so the script hides the back link.
                          _tbToolBar.Instructions.Add(new MVCViewLiteralElement()
              {
                Content = "<script> if(history.length == 1) $('#tbToolBar_lnkBack').hide(); </script>"
              });
              // Right-side buttons are added in the order previous step, update, next step, close
              // popup; changing the order of these Add calls changes their order in the
              // collection.
              _tbToolBar.RightElements = new MVCViewElementCollection();
              InitializeToolBarPreviousStepElement();
              _tbToolBar.RightElements.Add(_tbToolBarBtnPreviousStep);

                              InitializeUpdateElement();
              _tbToolBar.RightElements.Add(_btnUpdate);

                              InitializeToolBarNextStepElement();
              _tbToolBar.RightElements.Add(_tbToolBarBtnNextStep);

                              InitializeToolBarClosePopUpElement();
              _tbToolBar.RightElements.Add(_tbToolBarBtnClosePopUp);

                              // The hook runs only after both element collections are filled, so
                              // an override sees and can change the complete toolbar; it is not
                              // called again on later calls because of the null guard.
                              OnPageToolBarInitialize(_tbToolBar);
            }
				}
                				public virtual void InitializeToolBarPreviousStepElement()
				{
          if (_tbToolBarBtnPreviousStep == null)
          {
            // The button's text, title and help text are all the single character "<".
            _tbToolBarBtnPreviousStep = new MVCViewButton("AlraBex.Sybetec.EmployeeEdit.tbToolBar_btnPreviousStep")
            {
		            Controller = this,
                Id = "tbToolBar_btnPreviousStep",
                CssClass = "btn btn-secondary btn-sm"
                ,
                ParentElement = _tbToolBar,
                HelpText = new StringValueWrapper("<"),
                Title = new StringValueWrapper("<")
                ,                Text = new StringValueWrapper("<")
                ,
                
            };
                        // Only a StringFormatValueWrapper carries format arguments; each argument
                        // becomes an object with an empty Key and its Value, or an empty string
                        // when it has no value, and the list is serialized into the
                        // data-sentencevalues attribute. For example, arguments "A" and one
                        // without a value give two entries with values "A" and "".
                        if(_tbToolBarBtnPreviousStep.Text is StringFormatValueWrapper)
            {
              List<object> args = new List<object>();
              StringFormatValueWrapper sfvw = _tbToolBarBtnPreviousStep.Text as StringFormatValueWrapper;
              foreach(IValueWrapper<string> formatArg in sfvw.Values)
              {
                args.Add(new { Key = string.Empty, Value = formatArg.HasValue ? formatArg.Value : string.Empty });
              }
              _tbToolBarBtnPreviousStep.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(args);
            }
            // A click sends an AJAX GET to StepManagerGoToPreviousStep on this area and
            // controller, and the form is blocked while the request runs.
            _tbToolBarBtnPreviousStep.OnClick.Add(new MVCViewElementCallActionTrigger
            {
              AreaName = AREA_NAME,
              ControllerName = CONTROLLER_NAME,
              ActionName = "StepManagerGoToPreviousStep",
              UseAjax = true,
              BlockForm = true,
              Method = HttpVerbs.Get
            });
            // The key joins the controller name and the action name from the trigger above, so it
            // must be kept in step with both.
            GetServiceActionConfiguration(new List<string> { "EmployeeEdit.StepManagerGoToPreviousStep" }, _tbToolBarBtnPreviousStep);
          }
				}
		#endregion
    						}
    #pragma warning restore 108
}
