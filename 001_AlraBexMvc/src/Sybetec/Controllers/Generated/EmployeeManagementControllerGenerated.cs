/*
 * Builds the screen's view-element tree lazily, starting at a form and going down through a table,
 * its rows and cells, to a folder toolbar that holds a back link and a close button. Each
 * Initialize method creates its element only when the backing field is null, so repeated calls
 * reuse the same object and never add children twice. Each method sets Controller, Id and
 * ParentElement, stores the element in its field, then calls the child initializers and adds their
 * fields to its own collection. Parents must be stored before children are built, because each
 * child reads its parent's field for ParentElement. The finished form goes into ViewData under
 * "frmMainForm".
 */
#region Namespaces

using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using AlraBex.Mvc.Vortaltests.Models;
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;

#endregion

namespace AlraBex.Mvc.Vortaltests.Controllers.Generated
{
    /// <summary>
    /// Generated controller
    /// Tenant: Sybetec
    /// Release name: AlraBex
    /// </summary>
    public abstract partial class EmployeeManagementControllerGenerated : AlraBexManagementControllerBase<EmployeeManagementModel>
    {
		#region Main Form

        #region Main Form Element

        /// <summary>
        /// Initialize frmMainForm element
        /// </summary>
        public virtual void InitializeMainFormElement()
        {
            // The null check makes this method idempotent, so a second call leaves the ViewData
            // entry alone and does not attach a second key-press trigger.
            if(_frmMainForm == null)
            {
                var frmMainForm = new MVCViewForm();
                frmMainForm.Controller = this;
                frmMainForm.Id = "frmMainForm";
                // The field is set before InitializeMainTableElement runs, because that method
                // reads _frmMainForm as the table's ParentElement and would otherwise get null.
                _frmMainForm = frmMainForm;
                _frmMainForm.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                //// Table: tblMainTable
                InitializeMainTableElement();
                // The table initializer only fills _tblMainTable, so the form has to add that
                // field to its own children here.
                _frmMainForm.ChildElements.Add(_tblMainTable);

                // Add the form to the ViewData
                ViewData["frmMainForm"] = _frmMainForm;

                // attach triggers
                _frmMainForm.OnKeyPress.Add(new MVCViewElementFormEnterKeyPressedTrigger(
					GetId("btnSearchButton"))
                );
			}
        }

        #endregion

		#region Main Table Element

		#region Main Table Element

        /// <summary>
        /// Initialize tblMainTable element
        /// </summary>
        public virtual void InitializeMainTableElement()
        {
            // If this is called on its own before InitializeMainFormElement, _frmMainForm is still
            // null and the table ends up with a null ParentElement.
            if(_tblMainTable == null)
            {
                var tblMainTable = new MVCViewTable();
                tblMainTable.Controller = this;
                tblMainTable.Id = "tblMainTable";
				tblMainTable.CssClass = "FormContainer";
                tblMainTable.ParentElement = _frmMainForm;
                // The table is stored before the row initializers run, since each row reads
                // _tblMainTable as its parent.
                _tblMainTable = tblMainTable;
                _tblMainTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                // Table: tblMainTable_trRowTop
                InitializeMainTableRowTopElement();
                // The order of these three Add calls sets the order of the rows inside the table:
                // top, then middle, then bottom.
                _tblMainTable.ChildElements.Add(_tblMainTableTrRowTop);

				// Table: tblMainTable_trRowMiddle
                InitializeMainTableRowMiddleElement();
                _tblMainTable.ChildElements.Add(_tblMainTableTrRowMiddle);

				// Table: tblMainTable_trRowBottom
                InitializeMainTableRowBottomElement();
                _tblMainTable.ChildElements.Add(_tblMainTableTrRowBottom);
            }
        }
        #endregion

		#region Main Table Row Top Element

		/// <summary>
        /// Initialize tblMainTableRowTop element
        /// </summary>
        public virtual void InitializeMainTableRowTopElement()
        {
            // Rows keep their content in Cells, a MVCViewTableCellCollection, not in ChildElements
            // as the form, table and cell do.
            if(_tblMainTableTrRowTop == null)
            {
                var tblMainTableTrRowTop = new MVCViewTableRow();
                tblMainTableTrRowTop.Controller = this;
                tblMainTableTrRowTop.Id = "tblMainTable_trRowTop";
                tblMainTableTrRowTop.ParentElement = _tblMainTable;
                // Stored before the cell initializer runs, because that cell uses
                // _tblMainTableTrRowTop as its ParentElement.
                _tblMainTableTrRowTop = tblMainTableTrRowTop;

                _tblMainTableTrRowTop.Cells = new MVCViewTableCellCollection();

                // Table: tblMainTable_trRowTop_tdCell1
                InitializeMainTableRowTopCell1Element();
                _tblMainTableTrRowTop.Cells.Add(_tblMainTableTrRowTopTdCell1);
            }
        }

        #endregion

		#region Main Table Row Top Cell 1 Element

		/// <summary>
        /// Initialize tblMainTableRowTopCell1 element
        /// </summary>
        public virtual void InitializeMainTableRowTopCell1Element()
        {
            // Same lazy pattern as the other elements: a cell that has already been built is kept
            // and is not rebuilt.
            if(_tblMainTableTrRowTopTdCell1 == null)
            {
                var tblMainTableTrRowTopTdCell1 = new MVCViewTableCell();
                tblMainTableTrRowTopTdCell1.Controller = this;
                tblMainTableTrRowTopTdCell1.Id = "tblMainTable_trRowTop_tdCell1";
                tblMainTableTrRowTopTdCell1.ParentElement = _tblMainTableTrRowTop;
                // The cell is stored first so the toolbar initializer can read it as the toolbar's
                // parent.
                _tblMainTableTrRowTopTdCell1 = tblMainTableTrRowTopTdCell1;
                _tblMainTableTrRowTopTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                // ToolBar: tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders
                InitializeMainTableRowTopCell1PerpectiveFoldersElement();
                _tblMainTableTrRowTopTdCell1.ChildElements.Add(_tblMainTableTrRowTopTdCell1TbPerpectiveFolders);
            }
        }
        #endregion

		#region Main Table Row Top Cell 1 PerpectiveFolders Element

		/// <summary>
        /// Initialize tblMainTableTrRowTopTdCell1TbPerpectiveFolders element
        /// </summary>
        public virtual void InitializeMainTableRowTopCell1PerpectiveFoldersElement()
        {
            if(_tblMainTableTrRowTopTdCell1TbPerpectiveFolders == null)
            {
                // The toolbar is typed on PerpectiveFoldersEnum, so its selection values are
                // members of that enum and may be null.
                var tblMainTableTrRowTopTdCell1TbPerpectiveFoldersWidget = new MVCViewToolBarWidget<PerpectiveFoldersEnum>("");
                tblMainTableTrRowTopTdCell1TbPerpectiveFoldersWidget.Controller = this;
                tblMainTableTrRowTopTdCell1TbPerpectiveFoldersWidget.Id = "tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders";
                tblMainTableTrRowTopTdCell1TbPerpectiveFoldersWidget.ParentElement = _tblMainTableTrRowTopTdCell1;

				// Back is the fallback selection whenever the Selected delegate below gives no
				// value.
				tblMainTableTrRowTopTdCell1TbPerpectiveFoldersWidget.DefaultSelected = PerpectiveFoldersEnum.Back;

				// Selected is a delegate, so GetPerpectiveFoldersSelectedItem is called each time
				// the value is read, not once here.
				tblMainTableTrRowTopTdCell1TbPerpectiveFoldersWidget.Selected = new Func<Nullable<PerpectiveFoldersEnum>>(() =>
				{
					return GetPerpectiveFoldersSelectedItem();
				});

                tblMainTableTrRowTopTdCell1TbPerpectiveFoldersWidget.DefaultSelectedFolderName = "LastModified";
                // SelectedFolderName is read from the model right now, unlike Selected. When
                // Model.SelectedFolder has no value it is null, and the toolbar also carries
                // DefaultSelectedFolderName "LastModified".
                tblMainTableTrRowTopTdCell1TbPerpectiveFoldersWidget.SelectedFolderName = Model.SelectedFolder.HasValue ? Model.SelectedFolder.Value.Name.Value : null;
                tblMainTableTrRowTopTdCell1TbPerpectiveFoldersWidget.ReleaseName = "AlraBex";

                // folderName is ignored and the label is wrapped unchanged, so the LastModified
                // folder shows "Last Modified" exactly as written.
                tblMainTableTrRowTopTdCell1TbPerpectiveFoldersWidget.TranslatedTextFunction = (folderName, folderLabel) =>
                {
                    return new StringValueWrapper(folderLabel);
                };

                // The toolbar is stored before the folders and the back and close initializers
                // run, because both of those initializers use this field as their ParentElement.
                _tblMainTableTrRowTopTdCell1TbPerpectiveFolders = tblMainTableTrRowTopTdCell1TbPerpectiveFoldersWidget;

                //// Hierarchical Folders

				// Folder: LastModified
                _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.Folders.Add(new FolderDataContract()
                {
                    FolderCode = @"Folder",
                    Name = @"LastModified",
                    Label = @"Last Modified",
                    SentenceCode = @"AlraBex.Vortaltests.EmployeeManagement.tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_fldrLastModified",
                });

                //// Left Elements
                _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.LeftElements = new MVCViewElementCollection();

                // Left Hard Coded Action Back
                InitializeMainTableRowTopCell1PerpectiveFoldersBackElement();
                // The back link is built by its own initializer and added here as the only
                // left-hand element.
                _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.LeftElements.Add(_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack);
                // This inline script hides the back link when the browser history has just one
                // entry, meaning there is no page to go back to. It finds the link by id, so the
                // id string must stay equal to the Id set in
                // InitializeMainTableRowTopCell1PerpectiveFoldersBackElement.
                _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.Instructions.Add(
                    new MVCViewLiteralElement()
                    {
                        Content = "<script> if(history.length == 1) $('#tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_lnkBack').hide(); </script>"
                    }
                );


                //// Right Elements
                _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.RightElements = new MVCViewElementCollection();

                // Right Hard Coded Action ClosePopUp
                InitializeMainTableRowTopCell1PerpectiveFoldersClosePopUpElement();
                // The close button is the only right-hand element. It is added after the left
                // elements and the script.
                _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.RightElements.Add(_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp);

				// Folder: Back
                _tblMainTableTrRowTopTdCell1TbPerpectiveFolders.Folders.Add(new FolderDataContract()
                {
                    FolderCode = @"Folder",
                    Name = @"Back" ,
                    Label = @"Back" ,
                });

                //Initialize the toolbar
                OnPageToolBarInitialize(_tblMainTableTrRowTopTdCell1TbPerpectiveFolders);
            }
        }


		// Generate the ClosePopUpElement for the toolbar tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnClosePopUp

		/// <summary>
        /// Initialize tblMainTableTrRowTopTdCell1TbPerpectiveFoldersClosePopUp element
        /// </summary>
        public virtual void InitializeMainTableRowTopCell1PerpectiveFoldersClosePopUpElement()
		{

           // Guarded like the other initializers, so the button and its click trigger are only
           // created once.
           if(_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp == null)
            {
                // The constructor argument is the button's sentence code, built in the same
                // "AlraBex.Vortaltests.EmployeeManagement." plus element id form as the
                // LastModified folder's SentenceCode.
                var tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUpButton = new MVCViewButton(@"AlraBex.Vortaltests.EmployeeManagement.tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnClosePopUp");
                tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUpButton.Controller = this;
                tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUpButton.Id = "tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnClosePopUp";

				var helpTextStringValueWrapper = new StringValueWrapper(@"Close");

				// This delegate always returns true, so the button is visible every time the
				// visibility is checked.
				tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUpButton.IsVisible = new DelegateValueWrapper<Boolean?>(() =>
                {

                    return true;
                });

	    		tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUpButton.ParentElement = _tblMainTableTrRowTopTdCell1TbPerpectiveFolders;

                // One wrapper is shared by HelpText, Title and Text, so all three show the same
                // "Close" string.
                tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUpButton.HelpText = helpTextStringValueWrapper;
                tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUpButton.Title = helpTextStringValueWrapper;
			    tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUpButton.Text = helpTextStringValueWrapper;

                _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp = tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUpButton;

                // This branch runs only when Text is a StringFormatValueWrapper. Each format value
                // then becomes an entry with an empty Id, and a value with no content becomes an
                // empty Text. For example, values "A" and an empty wrapper give
                // [{Id:"",Text:"A"},{Id:"",Text:""}].
                if (_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp.Text is StringFormatValueWrapper)
                {
                    var dataSentenceValues = new List<object>();

                    var stringFormatValueWrapper = _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp.Text as StringFormatValueWrapper;

                    foreach(var valueWrapper in stringFormatValueWrapper.Values)
                    {
                        dataSentenceValues.Add(new
                            {
                                Id = string.Empty,
                                Text = valueWrapper.HasValue ? valueWrapper.Value : string.Empty
                            }
                        );
                    }
                    // The list is written as an HTML-attribute-safe JSON string in
                    // data-sentencevalues, in the same order as the wrapper's Values.
                    _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(dataSentenceValues);
                }
                // A click calls the client-side JavaScript function CloseModalSupportView, with no
                // server round trip set up here.
                _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger()
                        {
                            MethodName = "CloseModalSupportView"
                        }
                );
			}
		}
		#endregion

		#region Main Table Row Top Cell 1 PerpectiveFolders Back Element

		/// <summary>
        /// Initialize tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBack element
        /// </summary>
        public virtual void InitializeMainTableRowTopCell1PerpectiveFoldersBackElement()
		{

           // Guarded so the link and its click trigger are created only once per controller
           // instance.
           if(_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack == null)
            {
                // The constructor argument is the sentence code, which is a separate value from
                // the link's Id.
                var tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBackLink = new MVCViewLink(@"AlraBex.Vortaltests.EmployeeManagement.nullBrowser");
                tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBackLink.Controller = this;
                tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBackLink.Id = "tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_lnkBack";

                // The LinkBack CSS class styles the link. The script in the toolbar finds it by
                // Id, not by this class.
                tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBackLink.CssClass = "LinkBack";

				var helpTextStringValueWrapper = new StringValueWrapper(@"Back");

	    		tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBackLink.ParentElement = _tblMainTableTrRowTopTdCell1TbPerpectiveFolders;

                tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBackLink.HelpText = helpTextStringValueWrapper;
                tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBackLink.Title = helpTextStringValueWrapper;
			    tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBackLink.Text = helpTextStringValueWrapper;
				// The delegate always returns false, so the back link opens in the same window.
				tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBackLink.OpenInNewWindow = new DelegateValueWrapper<Boolean>( () =>
                {
                    return false;
                } );
                _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack = tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBackLink;

                // Same data-sentencevalues step as on the close button, here applied to the back
                // link's Text.
                if (_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack.Text is StringFormatValueWrapper)
                {
                    var dataSentenceValues = new List<object>();

                    var stringFormatValueWrapper = _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack.Text as StringFormatValueWrapper;

                    foreach(var valueWrapper in stringFormatValueWrapper.Values)
                    {
                        dataSentenceValues.Add(new
                            {
                                Id = string.Empty,
                                Text = valueWrapper.HasValue ? valueWrapper.Value : string.Empty
                            }
                        );
                    }
                    _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(dataSentenceValues);
                }

                // The choice between the two triggers is made once, when the link is built, based
                // on whether PreviousContextUrl is null at that moment.
                if (Model.PreviousContextUrl != null)
                {
                    // Referer is a lambda, so the URL is read from the model when the trigger
                    // runs, not copied at this point.
                    _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack.OnClick.Add(new MVCViewElementRedirectToRefererTrigger()
                    {
                        Controller = this,
                        Referer = () => Model.PreviousContextUrl
                    });
                }
                else
                {
                    // With no previous context URL, a click goes through the
                    // redirect-to-all-options trigger instead.
                    _tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack.OnClick.Add(new MVCViewElementRedirectToAllOptionsTrigger()
                                    );
                }
			}
		}
		#endregion

		#region Main Table Row Middle Element

		/// <summary>
        /// Initialize tblMainTableRowMiddle element
        /// </summary>
        public virtual void InitializeMainTableRowMiddleElement()
        {
            // Built the same way as the top row; its cell is added to Cells after it is
            // initialized.
            if(_tblMainTableTrRowMiddle == null)
            {
                var tblMainTableTrRowMiddle = new MVCViewTableRow();
                tblMainTableTrRowMiddle.Controller = this;
                tblMainTableTrRowMiddle.Id = "tblMainTable_trRowMiddle";
                tblMainTableTrRowMiddle.ParentElement = _tblMainTable;
                // The row is stored before its cell is built, since the cell reads
                // _tblMainTableTrRowMiddle as its parent.
                _tblMainTableTrRowMiddle = tblMainTableTrRowMiddle;

                _tblMainTableTrRowMiddle.Cells = new MVCViewTableCellCollection();

                // Table: tblMainTable_trRowMiddle_tdCell1
                InitializeMainTableRowMiddleCell1Element();
                _tblMainTableTrRowMiddle.Cells.Add(_tblMainTableTrRowMiddleTdCell1);
            }
        }
        #endregion

		#region Main Table Row Middle Cell 1 Element

		/// <summary>
        /// Initialize tblMainTableRowMiddleCell1 element
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1Element()
        {
            // Lazy guard that matches the top row's cell.
            if(_tblMainTableTrRowMiddleTdCell1 == null)
            {
                var tblMainTableTrRowMiddleTdCell1 = new MVCViewTableCell();
                tblMainTableTrRowMiddleTdCell1.Controller = this;
                tblMainTableTrRowMiddleTdCell1.Id = "tblMainTable_trRowMiddle_tdCell1";
                tblMainTableTrRowMiddleTdCell1.ParentElement = _tblMainTableTrRowMiddle;
                _tblMainTableTrRowMiddleTdCell1 = tblMainTableTrRowMiddleTdCell1;
                // A fresh child collection is created only inside the guard, so children that were
                // already added are never cleared.
                _tblMainTableTrRowMiddleTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                // Table: tblMainTable_trRowMiddle_tdCell1_tblForm
                InitializeMainTableRowMiddleCell1FormElement();
                // The form-table initializer fills _tblMainTableTrRowMiddleTdCell1TblForm, and
                // that element becomes this cell's only child.
                _tblMainTableTrRowMiddleTdCell1.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblForm);
            }
        }
        #endregion
#endregion
#endregion
	}
}
