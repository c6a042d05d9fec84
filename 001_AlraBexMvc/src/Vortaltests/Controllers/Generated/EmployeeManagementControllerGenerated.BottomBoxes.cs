/*
 * Builds, on demand, one branch of the controller's view tree: a bottom cell of the main table
 * holding a "LinksContainer" form table with a single row of five cells. Each Initialize method
 * creates its element only while its backing field is null, links it to the controller and to a
 * parent read from another field, then calls the initializer for each child and adds the child
 * that initializer stored. Calling the cell method therefore builds the whole branch top-down, and
 * a repeated call changes nothing. The row lays out options, spacer, folders, spacer and tools
 * cells. The folders box holds one "Last Modified" link that reloads the folder view over Ajax.
 */
namespace AlraBex.Mvc.Vortaltests.Controllers.Generated
{
    using System.Collections.Generic;
    using System.Web.Mvc;
    using System.Web.UI.WebControls;
    

    using Fenlalio.CommonLibrary;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.Helpers;
    using Fenlalio.CommonLibrary.MvcLib;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
    using Fenlalio.CommonLibrary.MvcLib.Views;

    using Fenlalio.CommonLibrary.Services.Contracts;
    
    using AlraBex.Mvc.Vortaltests.Controllers;
    using AlraBex.Mvc.Vortaltests.Models;
    
	using AlraBex.Services.Contracts;
	using SortDirection = System.Web.UI.WebControls.SortDirection;

	
	
    public abstract partial class EmployeeManagementControllerGenerated : AlraBexManagementControllerBase<EmployeeManagementModel>
    {
        #region Controls Initialization
               
		              
         
                  
        /// <summary>
        /// Top of this branch: the null guard skips the whole body once the cell exists, so its
        /// child is never added twice. ParentElement copies whatever _tblMainTableTrRowBottom holds
        /// at this moment, so if the row has not been created yet the cell keeps a null parent.
        /// </summary>
        public virtual void InitializeMainTableRowBottomCell1Element()
        {
            if (_tblMainTableTrRowBottomTdCell1 == null)
            {
                _tblMainTableTrRowBottomTdCell1 = new MVCViewTableCell
                {
                    Controller = this,
                                                                    Id = "tblMainTable_trRowBottom_tdCell1",
                                                                                    ParentElement = _tblMainTableTrRowBottom,
                                        };
                                // The child collection must exist before the Add below. The cell
                                // field is already assigned at this point, which matters because
                                // the form initializer reads it as its ParentElement.
                                _tblMainTableTrRowBottomTdCell1.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                                                // The initializer only fills
                                                // _tblMainTableTrRowBottomTdCell1TblForm. Attaching
                                                // the form to this cell is done by the Add on the
                                                // next line, so the order here is create,
                                                // initialize, then add.
                                                InitializeMainTableRowBottomCell1FormElement();
                               _tblMainTableTrRowBottomTdCell1.ChildElements.Add(_tblMainTableTrRowBottomTdCell1TblForm);
                            }
        }
                      
		              
         
                  
        /// <summary>
        /// Inner table with CssClass "LinksContainer" whose only child is the boxes row. It follows
        /// the same lazy create-then-attach pattern as its parent cell.
        /// </summary>
        public virtual void InitializeMainTableRowBottomCell1FormElement()
        {
            if (_tblMainTableTrRowBottomTdCell1TblForm == null)
            {
                _tblMainTableTrRowBottomTdCell1TblForm = new MVCViewTable
                {
                    Controller = this,
                                                                    Id = "tblMainTable_trRowBottom_tdCell1_tblForm",
                                                        CssClass = "LinksContainer",
                                                                ParentElement = _tblMainTableTrRowBottomTdCell1,
                                        };
                                _tblMainTableTrRowBottomTdCell1TblForm.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                                                InitializeMainTableRowBottomCell1FormBoxesElement();
                               _tblMainTableTrRowBottomTdCell1TblForm.ChildElements.Add(_tblMainTableTrRowBottomTdCell1TblFormTrBoxes);
                            }
        }
                      
		              
         
                  
        /// <summary>
        /// The row keeps its cells in a Cells collection rather than ChildElements, so each cell is
        /// added there. The order of the Add calls fixes the left-to-right order of the five cells.
        /// </summary>
        public virtual void InitializeMainTableRowBottomCell1FormBoxesElement()
        {
            if (_tblMainTableTrRowBottomTdCell1TblFormTrBoxes == null)
            {
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxes = new MVCViewTableRow()
                {
                    Controller = this,
                                                                    Id = "tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes",
                                                                                    ParentElement = _tblMainTableTrRowBottomTdCell1TblForm,
                                        };
                    // Widths of the cells added below: 32% + 2% + 32% + 2% + 32% = 100%, so the
                    // three boxes share the row evenly with two narrow gaps between them.
                    _tblMainTableTrRowBottomTdCell1TblFormTrBoxes.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
                                                InitializeMainTableRowBottomCell1FormBoxesBoxOptionsCellElement();
                               _tblMainTableTrRowBottomTdCell1TblFormTrBoxes.Cells.Add(_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCell);
                                                // Spacer cells have no children. Their initializer
                                                // only creates the cell, and this line only adds it.
                                                InitializeMainTableRowBottomCell1FormBoxesSeparatorCell1Element();
                               _tblMainTableTrRowBottomTdCell1TblFormTrBoxes.Cells.Add(_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell1);
                                                InitializeMainTableRowBottomCell1FormBoxesBoxFoldersCellElement();
                               _tblMainTableTrRowBottomTdCell1TblFormTrBoxes.Cells.Add(_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCell);
                                                InitializeMainTableRowBottomCell1FormBoxesSeparatorCell2Element();
                               _tblMainTableTrRowBottomTdCell1TblFormTrBoxes.Cells.Add(_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell2);
                                                InitializeMainTableRowBottomCell1FormBoxesBoxToolsCellElement();
                               _tblMainTableTrRowBottomTdCell1TblFormTrBoxes.Cells.Add(_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCell);
                            }
        }
                      
		              
         
                  
        /// <summary>
        /// Left-hand 32% cell whose only child is the Options link box.
        /// </summary>
        public virtual void InitializeMainTableRowBottomCell1FormBoxesBoxOptionsCellElement()
        {
            if (_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCell == null)
            {
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCell = new MVCViewTableCell
                {
                    Controller = this,
                                                                    Id = "tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxOptionsCell",
                                                        Width = new Unit("32%"),
                                                                ParentElement = _tblMainTableTrRowBottomTdCell1TblFormTrBoxes,
                                        };
                                _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCell.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                                                InitializeMainTableRowBottomCell1FormBoxesBoxOptionsCellBoxOptionsElement();
                               _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCell.ChildElements.Add(_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCellBoxBoxOptions);
                            }
        }
                      
		              
         
                  
        /// <summary>
        /// The widget's constructor argument is the element Id prefixed with
        /// "AlraBex.Vortaltests.EmployeeManagement.". The Id property repeats the Id without that
        /// prefix.
        /// </summary>
        public virtual void InitializeMainTableRowBottomCell1FormBoxesBoxOptionsCellBoxOptionsElement()
        {
            if (_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCellBoxBoxOptions == null)
            {
                                // One wrapper instance is shared by HelpText and Title. Title is
                                // replaced below, so only HelpText keeps the empty string.
                                var defaultEmptyProperty = new StringValueWrapper("");
                
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCellBoxBoxOptions = new MVCViewLinkBoxWidget("AlraBex.Vortaltests.EmployeeManagement.tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxOptionsCell_boxBoxOptions")
                {
                    Controller = this,
                                                                    Id = "tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxOptionsCell_boxBoxOptions",
                                                                                    ParentElement = _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCell,
                                                                  HelpText = defaultEmptyProperty,
                                                  Title = defaultEmptyProperty,
                    };
                // Overwrites the empty initial title with "Options". No Fields are added here,
                // unlike the folders box.
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCellBoxBoxOptions.Title = new StringValueWrapper("Options");
                            }
        }
                      
		              
         
                  
        /// <summary>
        /// First 2% spacer. No ChildElements collection is created, so nothing may be added to this
        /// cell later without creating one first.
        /// </summary>
        public virtual void InitializeMainTableRowBottomCell1FormBoxesSeparatorCell1Element()
        {
            if (_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell1 == null)
            {
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell1 = new MVCViewTableCell
                {
                    Controller = this,
                                                                    Id = "tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdSeparatorCell1",
                                                        Width = new Unit("2%"),
                                                                ParentElement = _tblMainTableTrRowBottomTdCell1TblFormTrBoxes,
                                        };
                            }
        }
                      
		              
         
                  
        /// <summary>
        /// Middle 32% cell. Its only child is the Views link box built by the next method.
        /// </summary>
        public virtual void InitializeMainTableRowBottomCell1FormBoxesBoxFoldersCellElement()
        {
            if (_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCell == null)
            {
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCell = new MVCViewTableCell
                {
                    Controller = this,
                                                                    Id = "tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxFoldersCell",
                                                        Width = new Unit("32%"),
                                                                ParentElement = _tblMainTableTrRowBottomTdCell1TblFormTrBoxes,
                                        };
                                _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCell.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                                                InitializeMainTableRowBottomCell1FormBoxesBoxFoldersCellBoxFoldersElement();
                               _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCell.ChildElements.Add(_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders);
                            }
        }
                      
		              
         
                  
        /// <summary>
        /// Folders box. TranslatedTextFunction ignores folderName and returns the label unchanged,
        /// for example ("LastModified", "Last Modified") gives "Last Modified". ReleaseName is
        /// fixed to "AlraBex".
        /// </summary>
        public virtual void InitializeMainTableRowBottomCell1FormBoxesBoxFoldersCellBoxFoldersElement()
        {
            if (_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders == null)
            {
                                var defaultEmptyProperty = new StringValueWrapper("");
                
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders = new MVCViewLinkBoxWidget("AlraBex.Vortaltests.EmployeeManagement.tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxFoldersCell_boxBoxFolders")
                {
                    Controller = this,
                                                                    Id = "tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxFoldersCell_boxBoxFolders",
                                                                                    ParentElement = _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCell,
                                                                  HelpText = defaultEmptyProperty,
                                                  Title = defaultEmptyProperty,
                        ReleaseName = "AlraBex",
                        TranslatedTextFunction = (folderName, folderLabel) => new StringValueWrapper(folderLabel)
                    };
                // The link must exist before it is put into Fields below. Because the link
                // initializer is lazy, an instance created earlier elsewhere is reused rather than
                // rebuilt.
                InitializeLastModifiedPerspectiveBoxLinkElement();
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders.Title = new StringValueWrapper("Views");
                // The link is added only when this box is first built, so the null guard keeps it
                // from being listed twice. The link's ParentElement is never set here.
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders.Fields.Add(_lnkLastModifiedPerspectiveBoxLink);
            }
        }
                      
		              
         
                                
        /// <summary>
        /// Builds the "Last Modified" folder link once. A single "Last Modified" wrapper is shared
        /// by HelpText, Title and Text, and OpenInNewWindow always evaluates to false.
        /// </summary>
        public virtual void InitializeLastModifiedPerspectiveBoxLinkElement()
        {
            if (_lnkLastModifiedPerspectiveBoxLink == null)
            {
                                var defaultPropertyValue = new StringValueWrapper("Last Modified");
                
                _lnkLastModifiedPerspectiveBoxLink = new MVCViewLink(AREA_NAME, "EmployeeManagement", "lnkLastModifiedPerspectiveBoxLink")
                {
                    Controller = this,
                                                                    Id = "lnkLastModifiedPerspectiveBoxLink",
                                                                                    HelpText = defaultPropertyValue,
                                                  Title = defaultPropertyValue,
                                                      Text = defaultPropertyValue,
                        OpenInNewWindow = new DelegateValueWrapper<bool>(() => false),
                    };
                                // Runs only when Text is a StringFormatValueWrapper. In that case
                                // the format's values are exposed to the page as a JSON attribute.
                                if (_lnkLastModifiedPerspectiveBoxLink.Text is StringFormatValueWrapper)
                {
                    var translatedLabelSentenceValues = new List<object>();
                    var stringFormatValueWrapper = _lnkLastModifiedPerspectiveBoxLink.Text as StringFormatValueWrapper;

                    // The explicit element type makes foreach cast each value to
                    // StringValueWrapper. A value of any other type throws InvalidCastException.
                    foreach (StringValueWrapper stringDynamicValueWrapper in stringFormatValueWrapper.Values)
                    {
                        // Each entry has an empty metaMapPropertyName and the value's text. A
                        // value with HasValue false becomes an empty string, so the list length
                        // always matches the number of format values.
                        translatedLabelSentenceValues.Add(
                            new
                            {
                                metaMapPropertyName = string.Empty,
                                fieldTranslatedLabel = stringDynamicValueWrapper.HasValue
                                    ? stringDynamicValueWrapper.Value
                                    : string.Empty
                            });
                    }

                    // Overwrites any earlier data-sentencevalues attribute. The list is serialized
                    // through the helper meant for HTML attribute values.
                    _lnkLastModifiedPerspectiveBoxLink.Attributes["data-sentencevalues"] =
                        JsonHelper.SerializeToHtmlAttribute(translatedLabelSentenceValues);
                }
                                // Clicking the link sends an Ajax GET to the Folder action of
                                // EmployeeManagement in AREA_NAME, with BlockForm set.
                                // CurrentPerspective and InitAction are turned into strings now,
                                // at build time, so later changes to the model are not reflected.
                                // A null Model or CurrentPerspective throws here.
                                _lnkLastModifiedPerspectiveBoxLink.OnClick.Add(new MVCViewElementCallActionTrigger()
                {
                    AreaName = AREA_NAME,
                    ControllerName = "EmployeeManagement",
                    ActionName = "Folder",
                    UseAjax = true,
                    BlockForm = true,
                    Method = HttpVerbs.Get,
                    Arguments = new MVCViewArgumentCollection(new[]
                    {                        
                        new MVCViewArgument{Name = "perspective", Value = new StringValueWrapper(Model.CurrentPerspective.ToString())},
                                                        new MVCViewArgument{Name = "initAction", Value = new StringValueWrapper(Model.InitAction.ToString())},
                        new MVCViewArgument{Name = "folderName", Value = new StringValueWrapper("LastModified")}
                    })
                });
                                // Stores the link in ViewData under its own Id, so the view can
                                // reach it by that key.
                                ViewData["lnkLastModifiedPerspectiveBoxLink"] = _lnkLastModifiedPerspectiveBoxLink;
                // Called last, after the trigger and ViewData entry are set, with the one key
                // "EmployeeManagement.Folder.LastModified" and the finished link.
                GetServiceActionConfiguration(new[]
                    {
                                                                            "EmployeeManagement.Folder.LastModified"
                                            },
                    _lnkLastModifiedPerspectiveBoxLink);
            }
        }
                      
		              
         
                  
        /// <summary>
        /// Second 2% spacer, between the folders and tools cells. Like the first, it has no child
        /// collection.
        /// </summary>
        public virtual void InitializeMainTableRowBottomCell1FormBoxesSeparatorCell2Element()
        {
            if (_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell2 == null)
            {
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell2 = new MVCViewTableCell
                {
                    Controller = this,
                                                                    Id = "tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdSeparatorCell2",
                                                        Width = new Unit("2%"),
                                                                ParentElement = _tblMainTableTrRowBottomTdCell1TblFormTrBoxes,
                                        };
                            }
        }
                      
		              
         
                  
        /// <summary>
        /// Right-hand 32% cell. Its child comes from the tools-box initializer, which must assign
        /// _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCellBoxBoxTools before the Add
        /// below reads it.
        /// </summary>
        public virtual void InitializeMainTableRowBottomCell1FormBoxesBoxToolsCellElement()
        {
            if (_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCell == null)
            {
                _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCell = new MVCViewTableCell
                {
                    Controller = this,
                                                                    Id = "tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxToolsCell",
                                                        Width = new Unit("32%"),
                                                                ParentElement = _tblMainTableTrRowBottomTdCell1TblFormTrBoxes,
                                        };
                                _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCell.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                                                InitializeMainTableRowBottomCell1FormBoxesBoxToolsCellBoxToolsElement();
                               // Adds whatever the tools-box initializer left in its field. The
                               // cell field is already set at this point, so that initializer can
                               // use it as the box's parent.
                               _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCell.ChildElements.Add(_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCellBoxBoxTools);
                            }
        }
        #endregion
    }
}
