/*
 * Builds, on first use, the view elements behind the EmployeeManagement search area: the
 * "(Advanced search)" link and the form's separator and title rows with their cells and heading
 * spans. Each Initialize method creates its element only while the backing field is still null, so
 * later calls reuse the same instance. Row and cell initializers create their child collection,
 * call each child's initializer, then add the child field. Children therefore exist when added and
 * can point back to a parent that is already assigned. The link gets two client-side click
 * triggers and a service-action lookup, and is then published into ViewData for the view.
 */
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using AlraBex.Services.Contracts;
using Fenlalio.CommonLibrary.Services.Contracts;

namespace AlraBex.Mvc.Vortaltests.Controllers.Generated
{
	public abstract partial class EmployeeManagementControllerGenerated : AlraBexManagementControllerBase<AlraBex.Mvc.Vortaltests.Models.EmployeeManagementModel>
    {
		/// <summary>
        /// Initializes the 'Advanced Search' ViewElement instance for the EmployeeManagement controller
        /// </summary>
         public virtual void InitializeAdvancedSearchElement()
         {
            // The link is built only once per controller instance; a later call keeps the existing
            // link, its click triggers and its ViewData entry untouched.
            if (_lnkAdvancedSearch == null)
            {
                // One wrapper instance is shared by HelpText, Title and Text, so all three show
                // the same "(Advanced search)" string.
                IValueWrapper<string> txtTitle = new StringValueWrapper("(Advanced search)");
                // The constructor takes a dotted key string, while Id holds only the short element
                // id; OpenInNewWindow is a delegate that always yields false.
                this._lnkAdvancedSearch = new MVCViewLink("AlraBex.Vortaltests.EmployeeManagement.lnkAdvancedSearch")
                {
                    Controller = this,
                    Id = "lnkAdvancedSearch",
                    CssClass = "AdvancedSearchText",
                    HelpText = txtTitle,
                    Title = txtTitle,
                    Text = txtTitle,
                                         OpenInNewWindow = new DelegateValueWrapper<bool>(() => false),
                };

                // The format values are exported only when Text is a StringFormatValueWrapper;
                // otherwise no data-sentencevalues attribute is written.
                if (_lnkAdvancedSearch.Text is StringFormatValueWrapper)
                {
                    // Holds one anonymous entry per format value, in the same order as
                    // formatSentence.Values.
                    List<object> sentenceValues = new List<object>();
                    var formatSentence = this._lnkAdvancedSearch.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> str in formatSentence.Values)
                    {
                        // Each entry has an empty KeyName and the value's text, with an unset
                        // wrapper giving an empty string. For example, values "x" and an unset
                        // wrapper yield two entries with KeyValue "x" and "".
                        sentenceValues.Add(new
                        {
                            KeyName = string.Empty,
                            KeyValue = str.HasValue ? str.Value : string.Empty
                        });
                    }

                    // The serialized list goes into the element's attribute dictionary under
                    // data-sentencevalues, replacing any earlier value for that key.
                    this._lnkAdvancedSearch.Attributes["data-sentencevalues"] = sentenceValues.SerializeToHtmlAttribute();
                }

                // The two triggers are added in order, so a click calls toggleVisibility for the
                // quick-search parameter row first and for the advanced-search parameter row
                // second.
                this._lnkAdvancedSearch.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger()
                {
                    MethodName = "toggleVisibility",
                    Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] { new MVCViewArgument()
                    {
                        // The literal is passed unchanged to the script method as its single
                        // argument, here the id selector of the quick-search parameter row.
                        Value = new MVCViewLiteralArgumentValue("#trQuickSearchParams")
                    } })
                });

                this._lnkAdvancedSearch.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger()
                {
                    MethodName = "toggleVisibility",
                    Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] { new MVCViewArgument()
                    {
                        // Same method, second call per click, aimed at the advanced-search
                        // parameter row.
                        Value = new MVCViewLiteralArgumentValue("#trAdvancedSearchParams")
                    } })
                });

                // Runs after both click triggers are attached and passes the link with the single
                // action key "toggleadvancedsearch" to the base class.
                base.GetServiceActionConfiguration(new string[] { "toggleadvancedsearch" }, _lnkAdvancedSearch);

                // Published under the key "lnkAdvancedSearch"; because this sits inside the null
                // guard, it happens only on the first build.
                base.ViewData["lnkAdvancedSearch"] = this._lnkAdvancedSearch;
            }
         }
		/// <summary>
        /// Initializes the '_tblForm_trFormSeparator1' ViewElement instance for the EmployeeManagement controller
        /// </summary>
         public virtual void InitializeMainTableRowMiddleCell1FormFormSeparator1Element()
         {
            // Builds the first separator row of the form table once; later calls leave the row and
            // its cells as they are.
            if (this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1 == null)
            {
                // The null key is cast to string to pick the string constructor overload.
                // ParentElement reads the form-table field at this moment, so if that field is
                // still null the row keeps a null parent.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1 = new MVCViewTableRow((string)null)
                {
                    Controller = this,
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trFormSeparator1",
                    
                    ParentElement = this._tblMainTableTrRowMiddleTdCell1TblForm,
                    
                                         };
                // The collection must exist before the cell is added below; otherwise the Add call
                // would have nothing to add to.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1.Cells = new MVCViewTableCellCollection();
				// The cell initializer runs before the Add so that its field is set when added. If
				// the cell was already built, the existing instance is added instead.
				InitializeMainTableRowMiddleCell1FormFormSeparator1Cell1Element();
                this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1.Cells.Add(this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1TdCell1);
            }
   
         }

		/// <summary>
        /// Initializes the '_tblForm_trFormSeparator1_tdCell1' ViewElement instance for the EmployeeManagement controller
        /// </summary>
         public virtual void InitializeMainTableRowMiddleCell1FormFormSeparator1Cell1Element()
         {
            // Creates the separator row's only cell once. Its ParentElement is the row field,
            // which the row initializer assigns before calling this method.
            if (this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1TdCell1 == null)
            {
                // The FormSeparator CSS class is the only styling given to this cell; it has no
                // text or child elements.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1TdCell1 = new MVCViewTableCell((string)null)
                {
                    Controller = this,
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trFormSeparator1_tdCell1",
                    CssClass = "FormSeparator",
                    ParentElement = this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1,
                    
                                         };

            }
   
         }

        /// <summary>
        /// Initializes the '_tblForm_trTitleRow' ViewElement instance for the EmployeeManagement controller
        /// </summary>
         public virtual void InitializeMainTableRowMiddleCell1FormTitleRowElement()
         {
            // Builds the form's title row once, in the same way as the separator row: the row
            // first, then its single cell.
            if (this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow == null)
            {
                // As with the separator row, the parent is taken from the form-table field as it
                // stands when this runs.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow = new MVCViewTableRow((string)null)
                {
                    Controller = this,
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow",
                    
                    ParentElement = this._tblMainTableTrRowMiddleTdCell1TblForm,
                    
                                         };
                // Created before the cell initializer so the following Add has a target.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow.Cells = new MVCViewTableCellCollection();
				InitializeMainTableRowMiddleCell1FormTitleRowCell1Element();
                // Adds the title cell, whether it was just created or already existed.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow.Cells.Add(this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1);
            }
   
         }

		/// <summary>
        /// Initializes the '_tblForm_trTitleRow_tdCell1' ViewElement instance for the EmployeeManagement controller
        /// </summary>
         public virtual void InitializeMainTableRowMiddleCell1FormTitleRowCell1Element()
         {
            // Creates the title cell once and fills it with five heading spans.
            if (this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1 == null)
            {
                // The GridTitle class applies to the whole cell, and so to every heading span
                // inside it.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1 = new MVCViewTableCell((string)null)
                {
                    Controller = this,
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1",
                    CssClass = "GridTitle",
                    ParentElement = this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow,
                                         };
                // The child collection is set before any span is built, because each span
                // initializer only creates its span and leaves adding it to this method.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				// Children are added in this order: advanced-search heading, quick-search heading,
				// filtering-over text, grid title and grid-title end. The collection keeps that
				// order.
				InitializeMainTableRowMiddleCell1FormTitleRowCell1AdvancedSearchTitleElement();
                this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1.ChildElements.Add(this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle);
				InitializeMainTableRowMiddleCell1FormTitleRowCell1QuickSearchTitleElement();
                this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1.ChildElements.Add(this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle);
				InitializeMainTableRowMiddleCell1FormTitleRowCell1FilteringOverElement();
                this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1.ChildElements.Add(this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver);
				InitializeMainTableRowMiddleCell1FormTitleRowCell1GridTitleElement();
                this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1.ChildElements.Add(this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle);
				InitializeMainTableRowMiddleCell1FormTitleRowCell1GridTitleEndElement();
                this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1.ChildElements.Add(this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd);
            }
   
         }

		/// <summary>
        /// Initializes the '_tblForm_trTitleRow_tdCell1_spnAdvancedSearchTitle' ViewElement instance for the EmployeeManagement controller
        /// </summary>
         public virtual void InitializeMainTableRowMiddleCell1FormTitleRowCell1AdvancedSearchTitleElement()
         {
            // Declared outside the guard but assigned and used only when the span is first
            // created.
            IValueWrapper<string> txtTitle;
            if (this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle == null)
            {
                // Heading text for the advanced-search case. Its IsVisible delegate below always
                // yields false, so this span starts hidden.
                txtTitle = new StringValueWrapper("SEARCH RESULTS (");
                // The first argument is a dotted key built from the element id, unlike the null
                // key passed to the rows and cells.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle = new MVCViewSpan("AlraBex.Vortaltests.EmployeeManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnAdvancedSearchTitle")
                {
                    Controller = this,
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnAdvancedSearchTitle",
                    IsVisible = new DelegateValueWrapper<bool?>(() => false),
                  ParentElement = this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1,
                    HelpText = txtTitle,
                    Title = txtTitle,
                    Text = txtTitle,
                                         };

                // The same export of format values as for the link. It runs only if Text is a
                // StringFormatValueWrapper.
                if (_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle.Text is StringFormatValueWrapper)
                {
                    List<object> sentenceValues = new List<object>();
                    var formatSentence = this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle.Text as StringFormatValueWrapper;
                    // One entry per format value: an empty KeyName and the value text, or "" when
                    // HasValue is false.
                    foreach (IValueWrapper<string> str in formatSentence.Values)
                    {
                        sentenceValues.Add(new
                        {
                            KeyName = string.Empty,
                            KeyValue = str.HasValue ? str.Value : string.Empty
                        });
                    }

                    this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle.Attributes["data-sentencevalues"] = sentenceValues.SerializeToHtmlAttribute();
                }
            }
   
         }
		/// <summary>
        /// Initializes the '_tblForm_trTitleRow_tdCell1_spnQuickSearchTitle' ViewElement instance for the EmployeeManagement controller
        /// </summary>
         public virtual void InitializeMainTableRowMiddleCell1FormTitleRowCell1QuickSearchTitleElement()
         {
            IValueWrapper<string> txtTitle;
            // Builds the quick-search heading once. It is the only one of these heading spans
            // whose IsVisible delegate yields true.
            if (this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle == null)
            {
                // With the advanced-search heading hidden and this one shown, the title row starts
                // with the quick-search wording.
                txtTitle = new StringValueWrapper("SEARCH RESULTS FOR");
                this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle = new MVCViewSpan("AlraBex.Vortaltests.EmployeeManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnQuickSearchTitle")
                {
                    Controller = this,
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnQuickSearchTitle",
                    IsVisible = new DelegateValueWrapper<bool?>(() => true),
                  ParentElement = this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1,
                    HelpText = txtTitle,
                    Title = txtTitle,
                    Text = txtTitle,
                                         };

                // The format values are exported only for a StringFormatValueWrapper text; other
                // wrappers leave the attribute unset.
                if (_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Text is StringFormatValueWrapper)
                {
                    List<object> sentenceValues = new List<object>();
                    var formatSentence = this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> str in formatSentence.Values)
                    {
                        sentenceValues.Add(new
                        {
                            KeyName = string.Empty,
                            KeyValue = str.HasValue ? str.Value : string.Empty
                        });
                    }

                    this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Attributes["data-sentencevalues"] = sentenceValues.SerializeToHtmlAttribute();
                }
            }
   
         }
		/// <summary>
        /// Initializes the '_tblForm_trTitleRow_tdCell1_spnFilteringOver' ViewElement instance for the EmployeeManagement controller
        /// </summary>
         public virtual void InitializeMainTableRowMiddleCell1FormTitleRowCell1FilteringOverElement()
         {
            IValueWrapper<string> txtTitle;
            // Builds the filtering-over label once. It is hidden at first because its IsVisible
            // delegate always yields false.
            if (this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver == null)
            {
                txtTitle = new StringValueWrapper("Filtering over: ");
                // Besides the GridTitle class inherited from its cell, the FilteringOver CSS class
                // styles this span.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver = new MVCViewSpan("AlraBex.Vortaltests.EmployeeManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnFilteringOver")
                {
                    Controller = this,
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnFilteringOver",
                    CssClass = "FilteringOver",
                    IsVisible = new DelegateValueWrapper<bool?>(() => false),
                  ParentElement = this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1,
                    HelpText = txtTitle,
                    Title = txtTitle,
                    Text = txtTitle,
                                         };

                // The same conditional export of format values into data-sentencevalues as the
                // other spans.
                if (_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver.Text is StringFormatValueWrapper)
                {
                    List<object> sentenceValues = new List<object>();
                    var formatSentence = this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> str in formatSentence.Values)
                    {
                        sentenceValues.Add(new
                        {
                            KeyName = string.Empty,
                            KeyValue = str.HasValue ? str.Value : string.Empty
                        });
                    }

                    this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver.Attributes["data-sentencevalues"] = sentenceValues.SerializeToHtmlAttribute();
                }
            }
   
         }
		/// <summary>
        /// Initializes the '_tblForm_trTitleRow_tdCell1_spnGridTitle' ViewElement instance for the EmployeeManagement controller
        /// </summary>
         public virtual void InitializeMainTableRowMiddleCell1FormTitleRowCell1GridTitleElement()
         {
            // Builds the grid-title span once. Its help text, tooltip and text all come from
            // perspective placeholder methods keyed by "GridTitle", not from fixed strings.
            if (this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle == null)
            {
                // A null key is passed, as for the rows and cells, so this span carries no dotted
                // key.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle = new MVCViewSpan((string)null)
                {
                    Controller = this,
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trTitleRow_tdCell1_spnGridTitle",
                  ParentElement = this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1,
                    HelpText = InitializePerspectivePlaceholderHelpText("GridTitle"),
                    Title = InitializePerspectivePlaceholderToolTip("GridTitle"),
                                        };
                // Text is assigned after construction because the placeholder-value method takes
                // the span itself as an argument, and the span exists only after the initializer
                // finishes.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle.Text = InitializePerspectivePlaceholderValue("GridTitle", _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle);
				InitializePerspectivePlaceholderValue("GridTitle", _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle);

            }
   
         }

    }
}
