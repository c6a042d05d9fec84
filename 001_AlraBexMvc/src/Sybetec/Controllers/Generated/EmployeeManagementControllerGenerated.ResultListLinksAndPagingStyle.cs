/*
 * Builds two link elements for the employee search result grid. The first is a per-row "Edit" link
 * whose Href points at the EmployeeCreate Update action and carries the row's Id and
 * return-context arguments. The second is a single "Change paging style" link that posts the
 * current search and paging state back to this controller by AJAX. Both use one text wrapper for
 * text, title and help text, copy format values into a data-sentencevalues attribute when the text
 * is a format wrapper, and end by passing the element and its service action key to
 * GetServiceActionConfiguration. The row method builds a new element on every call, while the
 * paging method fills a shared field only while it is still null and otherwise leaves it
 * untouched.
 */
namespace AlraBex.Mvc.Vortaltests.Controllers.Generated
{
    using System.Collections.Generic;
    using System.Web;
    using System.Web.Mvc;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.Common;
    using AlraBex.Mvc.Vortaltests.Models;
    using Fenlalio.CommonLibrary.Helpers;
    using Fenlalio.CommonLibrary.MvcLib;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.Helpers;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
    
    
    /// <summary>
    /// Controller generated, represents a controller of the subsystem 'AlraBex.Sybetec'.
    /// NOTE: Manual modifications to this file are advised against, as they will be overwritten on the next build.
    /// NOTE: This is a generated file.
    /// </summary>
    public abstract partial class EmployeeManagementControllerGenerated : AlraBexManagementControllerBase<EmployeeManagementModel>
    {
        /// <summary>
        /// Initializes the view element - main table_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdEmployeeEdit_lnkEmployeeEditLink@ .
        /// </summary>
        /// <param name="employeeEditColumn">The corresponding <see cref="MVCViewElement"/> parent element.</param>
        /// <param name="item">The item.</param>
        /// <param name="rowIdxResultList">The row idx result list.</param>
        /// <returns>The initialized element.</returns>
        public virtual MVCViewLink InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListEmployeeEditEmployeeEditLinkElement(MVCViewElement employeeEditColumn, EmployeeSearchQueryResultSetModelValueNode item, int rowIdxResultList)
        {
            // Text
            IValueWrapper<string> linkText = new StringValueWrapper("Edit");
            // The constructor name is the same for every row, but the Id gets the row index as a
            // suffix so each row's link has its own HTML id; for example, row 3 yields an Id
            // ending in "_lnkEmployeeEditLink_3".
            MVCViewLink result = new MVCViewLink("AlraBex.Vortaltests.EmployeeManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdEmployeeEdit_lnkEmployeeEditLink@")
            {
                Controller = this, 
                Id = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdEmployeeEdit_lnkEmployeeEditLink_{0}", rowIdxResultList), 
                ParentElement = employeeEditColumn, 
                HelpText = linkText, 
                Title = linkText, 
                Text = linkText, 
                OpenInNewWindow = new DelegateValueWrapper<bool>(
                () =>
                {
                    // The delegate returns a constant, so the edit link opens in the same window
                    // for every row.
                    return false;
                })
            };
            // This branch runs only when Text is a StringFormatValueWrapper, and linkText is
            // assigned as a StringValueWrapper.
            if (result.Text is StringFormatValueWrapper)
            {
                // The list gets one entry per format value, in the same order as Values.
                var sentenceValues = new List<object>();
                var convertedText = result.Text as StringFormatValueWrapper;
                foreach (var val in convertedText.Values)
                {
                    // Each entry has an empty Key, and a value whose HasValue is false is written
                    // as an empty string instead of being skipped, so positions stay aligned with
                    // the format values.
                    sentenceValues.Add(new { Key = string.Empty, Value = val.HasValue ? val.Value : string.Empty });
                }

                // The list is serialized through JsonHelper into the data-sentencevalues
                // attribute, so the format values travel with the rendered link.
                result.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
            }
            
            // These arguments are evaluated now, when the link is built, so they capture the
            // current page name, URLs and this row's Id. Reading item.Value.Id requires item.Value
            // to be non-null for every row passed in.
            MVCViewArgumentCollection arguments = new MVCViewArgumentCollection(
            new MVCViewArgument
            {
            Name = "prevCtxLbl", Value = base.Model.CurrentPageName
            },             
            new MVCViewArgument
            {
            Name = "prevCtxUrl", Value = base.Model.CurrentUrl
            },             
            new MVCViewArgument
            {
            Name = "id", Value = item.Value.Id
            },             
            new MVCViewArgument
            {
            Name = "prevCtxUrl", Value = base.CurrentContextUrl
            },             
            new MVCViewArgument
            {
            Name = "prevCtxLb", 
            Value = new MVCViewLiteralArgumentValue("View")
            }
            );            
            
            // Href is a plain string wrapper computed once from the argument collection, so later
            // changes to the model or row are not reflected in an element that has already been
            // built.
            result.Href = new StringValueWrapper(MVCHelper.CreateUrl(null, "Vortaltests", "EmployeeCreate", "Update", arguments));          
                        
            // The link and its action key "EmployeeCreate.Update" go to the base class before the
            // element is returned to the caller.
            base.GetServiceActionConfiguration(new string[]{
            "EmployeeCreate.Update"
            }, result);    
            // A new link instance is returned on each call; nothing here stores it on the
            // controller.
            return result;                                     
        }
        
        /// <summary>
        /// Initializes the link change paging style element.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListLinkChangePagingStyleElement()
        {
            // MAIN CODE START
            // GENERATED ELEMENT START
            // 'MAIN TABLE > ROW MIDDLE > CELL 1 > FORM > GRID ROW > CELL 1 > RESULT LIST > LINK CHANGE PAGING STYLE' 
            if (this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle == null)
            {
                // Text
                StringValueWrapper linkText = new StringValueWrapper("Change paging style");
                // The link is created only if the field is null. ParentElement takes whatever the
                // grid field holds at this moment, so the grid element has to be initialized first
                // for the link to get a parent.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle = new MVCViewLink("AlraBex.Vortaltests.EmployeeManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_lnkLinkChangePagingStyle")
                {
                    Controller = this, 
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_lnkLinkChangePagingStyle", 
                    IsVisible = new DelegateValueWrapper<bool?>(
                    () =>
                    {
                        // The delegate returns a constant, so the link is visible whenever it is
                        // rendered.
                        return true;
                    }), 
                    ParentElement = this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList, 
                    HelpText = linkText, 
                    Title = linkText, 
                    Text = linkText, 
                    OpenInNewWindow = new DelegateValueWrapper<bool>(
                    () =>
                    {
                        return false;
                    })
                };
                // This is the same sentence-value step as in the row link: one entry per format
                // value with an empty Key, and empty strings for values without HasValue.
                if (this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle.Text is StringFormatValueWrapper)
                {
                    var sentenceValues = new List<object>();
                    var convertedText = this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle.Text as StringFormatValueWrapper;
                    foreach (var val in convertedText.Values)
                    {
                        sentenceValues.Add(new { Key = string.Empty, Value = val.HasValue ? val.Value : string.Empty });
                    }

                    // The attribute is set on the cached field, so it is written only during the
                    // first successful initialization.
                    this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }

                // 'MAIN TABLE > ROW MIDDLE > CELL 1 > ... LINK CHANGE PAGING STYLE > ON CLICK' 
                this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle.OnClick.Add(
                        new MVCViewElementCallActionTrigger
                        {
                            AreaName = AREA_NAME, ControllerName = "EmployeeManagement", ActionName = "ChangePagingStyle", UseAjax = true, BlockForm = true, Method = HttpVerbs.Post, Arguments = new MVCViewArgumentCollection(new MVCViewArgument
                            {
                            Name = "perspective", 
                            Value = new StringValueWrapper(base.Model.CurrentPerspective.ToString())
                            },
                            new MVCViewArgument
                            {
                            Name = "initAction", 
                            Value = new StringValueWrapper(base.Model.InitAction.ToString())
                            }, new MVCViewArgument
                            {
                            Name = "allWords2Search", 
                            Value = new MVCViewFormElementArgumentValue
                            {
                            Element = () => this._txtAllWords2SearchAdvanced
                            }
                            },
                            new MVCViewArgument
                            {
                            Name = "pageNumber", 
                            Value = new StringValueWrapper(base.Model.PageNumber.ToString())
                            },
                            new MVCViewArgument
                            {
                            Name = "startIndex", 
                            Value = new StringValueWrapper(base.Model.StartIndex.ToString())
                            },
                            new MVCViewArgument
                            {
                            Name = "endIndex", 
                            Value = new StringValueWrapper(base.Model.EndIndex.ToString())
                            },
                            new MVCViewArgument
                            {
                            Name = "currentPagingStyle", 
                            Value = new StringValueWrapper(base.Model.CurrentPagingStyle.ToString())
                            },
                            new MVCViewArgument
                            {
                            Name = "displayAdvancedParams", Value = new MVCViewLiteralArgumentValue("$('#trAdvancedSearchParams').is(':visible')")
                            {
                            AvoidCommas = true
                            }, AvoidEncode = true
                            },
                            new MVCViewArgument
                            {
                            Name = "orderParam", 
                            Value = new StringValueWrapper(base.Model.SearchCriteria.Value.OrderParam.ToString())
                            },
                            new MVCViewArgument
                            {
                            Name = "searchExecuted", 
                            Value = new StringValueWrapper(base.Model.SearchExecuted.ToString())
                            },
                            new MVCViewArgument
                            {
                            Name = "name", Value = new MVCViewFormElementArgumentValue
                            {
                            Element = () => this._txtName

                            }
                            })
                        });
                // The click trigger added above posts by AJAX to ChangePagingStyle and blocks the
                // form. Most of its arguments are model values turned into strings by ToString at
                // this point. Because the trigger is attached only while the field is null, those
                // values stay as they were at the first initialization. allWords2Search and name
                // are read through lambdas from form elements instead. displayAdvancedParams is a
                // jQuery literal passed with AvoidCommas and AvoidEncode set. SearchCriteria.Value
                // must be non-null here for OrderParam to be read.
                base.GetServiceActionConfiguration(new string[]{
                        "EmployeeManagement.ChangePagingStyle"
                        }, this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle);
                
            } 
            
            // MAIN CODE END
        }
    }
}
