/*
 * Builds, one element at a time and only on first request, the part of a view element tree that
 * holds the closing span of the grid title and the friendly search row. That row contains a table
 * with a truncated search-result text cell and a buttons cell. Each Initialize method creates its
 * element only while its backing field is null. It then sets the controller, Id, parent and CSS
 * class, and calls each child's initializer before adding that child's field to its own cells or
 * child elements, so calling a parent builds the whole subtree below it. The title-end span and
 * the friendly search table both take their visibility from SearchCompleted through a delegate.
 */
using System;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using AlraBex.Mvc.Vortaltests.Models;
using AlraBex.Mvc.Vortaltests.Controllers;
namespace AlraBex.Mvc.Vortaltests.Controllers.Generated
{
		
	public abstract partial class EmployeeManagementControllerGenerated : AlraBexManagementControllerBase<EmployeeManagementModel>
	{

        #region Element Declarations













        #endregion

		#region Initialization Methods

        /// <summary>
        /// Creates the span that closes the grid title; like the friendly search table, it is
        /// visible only while SearchCompleted is true.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormTitleRowCell1GridTitleEndElement()
        {
            // The null check makes repeated calls do nothing, so the first instance is kept;
            // rebuilding this element requires setting the field back to null first.
            if (this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd == null)
            {
                #region Instance Initialization
                // The field is assigned within the same expression as the construction, so later
                // steps and any code reading the field see this instance before its properties are
                // filled in.
                var control = (this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd = new MVCViewSpan(null));
                #endregion // Instance Initialization
                #region CommonElementProperties
                control.Controller = this;
                // Each Id joins the Ids of its ancestors with underscores, so it mirrors the
                // element's position in the tree and matches the parent field's naming.
                control.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnGridTitleEnd";
                ((MVCViewElement) control).IsVisible = ((IValueWrapper<Boolean?>) new DelegateValueWrapper<Boolean?>((() => this.SearchCompleted)));
                ((MVCViewElement) control).ParentElement = this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1;
                #endregion // Common Element Properties
                #region InitializeProperties
                // The text is the closing parenthesis. The block below only runs when the text
                // wrapper is a StringFormatValueWrapper.
                control.Text = (IValueWrapper<String>) new StringValueWrapper(")");
                // The check reads the field rather than the local, but both refer to the same
                // instance assigned above.
                if (this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd.Text is StringFormatValueWrapper)
                {
                    // Every value of the format wrapper becomes one anonymous object with an empty
                    // jsValueKey and a provider holding the value's text.
                    List<Object> wrappers = new List<Object>();
                    StringFormatValueWrapper sentence = this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd.Text as StringFormatValueWrapper;
                    // A null entry, or an entry whose HasValue is false, gives an empty provider
                    // instead of failing. For example, values "3" and null yield providers "3" and
                    // "" in that order.
                    foreach (IValueWrapper<String> p in sentence.Values)
                    {
                        wrappers.Add(new
                        {
                            jsValueKey = string.Empty,
								provider = p != null && p.HasValue ? p.Value : string.Empty
                        });
                    }
                    // The serialized list is stored under data-sentencevalues, replacing any
                    // earlier value under that key on this control.
                    control.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(wrappers);
                }
                #endregion // Initialize Properties
            }
        }


        /// <summary>
        /// Creates the row that holds the friendly search cell, parented to the form table field.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormSearchFriendlyTextElement()
        {
            if (this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyText == null)
            {
                #region Instance Initialization
                // The row field is set before the child initializer runs, because the child reads
                // this field to set its ParentElement; calling the child initializer first would
                // leave its parent as whatever the field held then.
                var control = (this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyText = new MVCViewTableRow(null));
                #endregion // Instance Initialization
                #region CommonElementProperties
                control.Controller = this;
                control.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText";
                ((MVCViewElement) control).ParentElement = this._tblMainTableTrRowMiddleTdCell1TblForm;
                #endregion // Common Element Properties
                #region InitializeCollections
                // A new cell collection is assigned before the child is built, and the child is
                // added only after its initializer has filled the field, so the added value is the
                // built cell.
                control.Cells = new MVCViewTableCellCollection();
                InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1Element();
                control.Cells.Add(this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1);
                #endregion // Initialize Collections
            }
        }


        /// <summary>
        /// Creates the single cell of the friendly search row, styled with SingleTD, that wraps the
        /// friendly search table.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1Element()
        {
            if (this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1 == null)
            {
                #region Instance Initialization
                var control = (this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1 = new MVCViewTableCell(null));
                #endregion // Instance Initialization
                #region CommonElementProperties
                control.Controller = this;
                control.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1";
                ((MVCViewElement) control).CssClass = "SingleTD";
                ((MVCViewElement) control).ParentElement = this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyText;
                #endregion // Common Element Properties
                #region InitializeCollections
                ((MVCViewCompositeElement<MVCViewElement>) control).ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // Build the table first so the field added on the next line is not null.
                InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableElement();
				            ((MVCViewCompositeElement<MVCViewElement>) control).ChildElements.Add(this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTable);
                #endregion // Initialize Collections
			    }
		    }


        /// <summary>
        /// Creates the friendly search table, whose IsVisible delegate reads SearchCompleted only
        /// when invoked, so the table's visibility follows that property after construction.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableElement()
        {
            if (this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTable == null)
            {
                #region Instance Initialization
                var control = (this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTable = new MVCViewTable(null));
                #endregion // Instance Initialization
                #region CommonElementProperties
                control.Controller = this;
                control.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable";
                ((MVCViewElement) control).IsVisible = ((IValueWrapper<Boolean?>) new DelegateValueWrapper<Boolean?>((() => this.SearchCompleted)));
                ((MVCViewElement) control).ParentElement = this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1;
                #endregion // Common Element Properties
                #region InitializeCollections
                ((MVCViewCompositeElement<MVCViewElement>) control).ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The table's one child is its first row, built before it is added as a child
                // element.
                InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1Element();
                ((MVCViewCompositeElement<MVCViewElement>) control).ChildElements.Add(this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1);
                #endregion // Initialize Collections
            }
        }


        /// <summary>
        /// Creates the single row of the friendly search table, holding the text cell and the
        /// buttons cell.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1Element()
        {
            if (this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1 == null)
            {
                #region Instance Initialization
                var control = (this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1 = new MVCViewTableRow(null));
                #endregion // Instance Initialization
                #region CommonElementProperties
                control.Controller = this;
                control.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable_trRow1";
                ((MVCViewElement) control).ParentElement = this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTable;
                #endregion // Common Element Properties
                #region InitializeCollections
                control.Cells = new MVCViewTableCellCollection();
                // Cells are built and added one after another; the text cell goes in first and the
                // buttons cell second, which sets their order in the row.
                InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1SearchFriendlyTextElement();
                control.Cells.Add(this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyText);
                InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1ButtonsElement();
                control.Cells.Add(this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons);
                #endregion // Initialize Collections
            }
        }


        /// <summary>
        /// Creates the cell styled SearchFriendlyText that holds the search-result span.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1SearchFriendlyTextElement()
        {
            if (this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyText == null)
            {
                #region Instance Initialization
                var control = (this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyText = new MVCViewTableCell(null));
                #endregion // Instance Initialization
                #region CommonElementProperties
                control.Controller = this;
                control.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable_trRow1_tdSearchFriendlyText";
                ((MVCViewElement) control).CssClass = "SearchFriendlyText";
                ((MVCViewElement) control).ParentElement = this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1;
                #endregion // Common Element Properties
                #region InitializeCollections
                ((MVCViewCompositeElement<MVCViewElement>) control).ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The span is built before being added, so its ParentElement points at this cell,
                // whose field is already set.
                InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1SearchFriendlyTextSearchResultTextElement();
                ((MVCViewCompositeElement<MVCViewElement>) control).ChildElements.Add(this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyTextSpnSearchResultText);
                #endregion // Initialize Collections
            }
        }


        /// <summary>
        /// Creates the search-result span as an MVCViewSpanEllipsis whose text starts empty; the
        /// same format-wrapper handling as the title-end span follows.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1SearchFriendlyTextSearchResultTextElement()
        {
            if (this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyTextSpnSearchResultText == null)
            {
                #region Instance Initialization
                var control = (this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyTextSpnSearchResultText = new MVCViewSpanEllipsis(null));
                #endregion // Instance Initialization
                #region CommonElementProperties
                control.Controller = this;
                control.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable_trRow1_tdSearchFriendlyText_spnSearchResultText";
                ((MVCViewElement) control).ParentElement = this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyText;
                #endregion // Common Element Properties
                #region InitializeProperties
                // The limit of 150 characters and the "(...)" symbol are stored on the control;
                // how they shorten the text is up to MVCViewSpanEllipsis.
                control.NumberOfCharactersToDisplay = 150;
                control.EllipsisSymbol = "(...)";
                ((MVCViewSpan) control).Text = (IValueWrapper<String>) new StringValueWrapper("");
                // Text is read and written through an MVCViewSpan cast, so the property used is
                // the one declared on MVCViewSpan.
                if (((MVCViewSpan) this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyTextSpnSearchResultText).Text is StringFormatValueWrapper)
                {
                    List<Object> wrappers = new List<Object>();
                    // Same conversion as for the title-end span: each format value becomes an
                    // object with an empty jsValueKey and its text, or an empty string, as
                    // provider.
                    StringFormatValueWrapper sentence = ((MVCViewSpan) this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyTextSpnSearchResultText).Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<String> p in sentence.Values)
                    {
                        wrappers.Add(new
                        {
                            jsValueKey = string.Empty,
								provider = p != null && p.HasValue ? p.Value : string.Empty
                        });
                    }
                    // The attribute is set on the ellipsis control itself, the same object as the
                    // field cast above.
                    control.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(wrappers);
                }
                #endregion // Initialize Properties
            }
        }


        /// <summary>
        /// Creates the cell styled Buttons that holds the reset and save search links.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1ButtonsElement()
        {
            if (this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons == null)
            {
                #region Instance Initialization
                var control = (this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons = new MVCViewTableCell(null));
                #endregion // Instance Initialization
                #region CommonElementProperties
                control.Controller = this;
                control.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable_trRow1_tdButtons";
                ((MVCViewElement) control).CssClass = "Buttons";
                ((MVCViewElement) control).ParentElement = this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1;
                #endregion // Common Element Properties
                #region InitializeCollections
                ((MVCViewCompositeElement<MVCViewElement>) control).ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The reset link is built and added before the save link, so it comes first among
                // the cell's children.
                InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1ButtonsResetSearchElement();
                ((MVCViewCompositeElement<MVCViewElement>) control).ChildElements.Add(this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch);
                // The save link follows, built by its own initializer before its field is added.
                InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1ButtonsSaveSearchElement();
                ((MVCViewCompositeElement<MVCViewElement>) control).ChildElements.Add(this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch);
                #endregion // Initialize Collections
            }
        }
		#endregion // Initialization Methods
    }
}
