namespace AlraBex.Mvc.Vortaltests.Controllers.Generated
{
	using AlraBex.Mvc.Vortaltests.Models;
	using System.Xml.Serialization;
	using AlraBex.Services.Contracts;
	using System.Collections.Generic;
	using System.ServiceModel;
	using NextWay.Services.Community.Contracts;
	using Fenlalio.CommonLibrary.Services.Contracts;
	using System.Web.Mvc;
	using Fenlalio.CommonLibrary.Common;
	using Fenlalio.CommonLibrary.MvcLib.Controllers;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
	using System.Web;
	
	
	
	using Fenlalio.CommonLibrary.Helpers;
	using Fenlalio.CommonLibrary.MvcLib.Helpers;
	using Fenlalio.CommonLibrary.Messages;
	using Fenlalio.CommonLibrary.MvcLib.Expressions;
	
	
	// <summary>
	// Base class for the Mvc controller to show the elements on the view denoted by the following XML: <see cref="EmployeeManagement.xml"/>
	// </summary>
	public abstract partial class EmployeeManagementControllerGenerated : AlraBexManagementControllerBase<EmployeeManagementModel>
	{
		// <summary>
		// Initializes and returns the elements defined by XML row childnnodes on the view denoted by the following XML: <see cref="EmployeeManagement.xml"/>
		// </summary>
		// <param name="nameColColumn">Expected parent element for the new element, typed MVCViewElement.</param>
		// <param name="item">EmployeeSearchQueryResultSetModelValueNode model item value</param>
		// <param name="rowIdxResultList">zero based index of the object</param>
		// <returns>the initialized element (MVCViewSpan) defined by the xml.</returns>
		public virtual MVCViewSpan InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListNameColMatchingResultNameElement(MVCViewElement nameColColumn, EmployeeSearchQueryResultSetModelValueNode item, int rowIdxResultList)
		{
			MVCViewSpan element = new MVCViewSpan();
			element.Controller = this;
			// The row index suffix keeps the id unique per grid row. For example, row 3 ends in
			// "_spnMatchingResultName_3".
			element.Id = $"tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdNameCol_spnMatchingResultName_{rowIdxResultList}";
			// The lambda reads item.Value only when it is called, so it sees the row's value at
			// that time rather than at build time.
			element.ValueNode = () => item.Value.Name;
			element.ParentElement = nameColColumn;
			// Text stays null when the row holds no value or Name holds none, so an empty row
			// renders an empty span.
			element.Text = item.HasValue && item.Value.Name.HasValue ? item.Value.Name : null;
			if (element.Text is StringFormatValueWrapper)
			{
				// we implement the setting of the value of each sentence inside the sentence. The sentence value is typically an enumeration are set in the html attribute.
				List<object> jsonData = new List<object>();
				StringFormatValueWrapper text = element.Text as StringFormatValueWrapper;
				foreach (IValueWrapper<string> val in text.Values)
				{
					// One entry per placeholder value, in order. Name is always empty, and a
					// missing value becomes an empty string, so the attribute never holds a null.
					jsonData.Add(new { Name = string.Empty, Value = val.HasValue ? val.Value: string.Empty });
				}
				// The values go into a data attribute so the page can fill the sentence on the
				// client side.
				element.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(jsonData);
			}
			// A NodeId is set only for a present, enabled Name. A disabled or null Name leaves any
			// NodeId it already has untouched.
			if (item.HasValue && item.Value.Name != null && item.Value.Name.IsEnabled == true)
			{
				MVCViewElementNodeIdentifier mvcNodeId = new MVCViewElementNodeIdentifier(item.Value.Name);
				// The node name is the same string as element.Id, which ties the model node to
				// this span's DOM element. Change both together or they will no longer match.
				mvcNodeId.Name = $"tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdNameCol_spnMatchingResultName_{rowIdxResultList}";
				item.Value.Name.NodeId = mvcNodeId;
			}
			return element;
		}
		
		
		// <summary>
		// Initializes and returns the elements defined by XML row childnnodes on the view denoted by the following XML: <see cref="EmployeeManagement.xml"/>
		// </summary>
		// <param name="userNameColColumn">Expected parent element for the new element, typed MVCViewElement.</param>
		// <param name="item">EmployeeSearchQueryResultSetModelValueNode model item value</param>
		// <param name="rowIdxResultList">zero based index of the object</param>
		// <returns>the initialized element (MVCViewSpan) defined by the xml.</returns>
		public virtual MVCViewSpan InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListUserNameColMatchingResultUserNameElement(MVCViewElement userNameColColumn, EmployeeSearchQueryResultSetModelValueNode item, int rowIdxResultList)
		{
			MVCViewSpan element = new MVCViewSpan();
			element.Controller = this;
			// Same id scheme as the name cell, with a row index suffix. The NodeId below must use
			// this same string.
			element.Id = $"tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdUserNameCol_spnMatchingResultUserName_{rowIdxResultList}";
			element.ValueNode = () => item.Value.UserName;
			element.ParentElement = userNameColColumn;
			// Null when the row or UserName holds no value.
			element.Text = item.HasValue && item.Value.UserName.HasValue ? item.Value.UserName : null;
			if (element.Text is StringFormatValueWrapper)
			{
				// we implement the setting of the value of each sentence inside the sentence. The sentence value is typically an enumeration are set in the html attribute.
				List<object> jsonData = new List<object>();
				StringFormatValueWrapper text = element.Text as StringFormatValueWrapper;
				foreach (IValueWrapper<string> val in text.Values)
				{
					jsonData.Add(new { Name = string.Empty, Value = val.HasValue ? val.Value: string.Empty });
				}
				element.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(jsonData);
			}
			// A NodeId is set only for a present, enabled UserName.
			if (item.HasValue && item.Value.UserName != null && item.Value.UserName.IsEnabled == true)
			{
				MVCViewElementNodeIdentifier mvcNodeId = new MVCViewElementNodeIdentifier(item.Value.UserName);
				mvcNodeId.Name = $"tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdUserNameCol_spnMatchingResultUserName_{rowIdxResultList}";
				item.Value.UserName.NodeId = mvcNodeId;
			}
			return element;
		}
		
		
		// <summary>
		// Initializes and returns the elements defined by XML row childnnodes on the view denoted by the following XML: <see cref="EmployeeManagement.xml"/>
		// </summary>
		// <param name="taskNameColColumn">Expected parent element for the new element, typed MVCViewElement.</param>
		// <param name="item">EmployeeSearchQueryResultSetModelValueNode model item value</param>
		// <param name="rowIdxResultList">zero based index of the object</param>
		// <returns>the initialized element (MVCViewSpan) defined by the xml.</returns>
		public virtual MVCViewSpan InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListTaskNameColMatchingResultTaskNameElement(MVCViewElement taskNameColColumn, EmployeeSearchQueryResultSetModelValueNode item, int rowIdxResultList)
		{
			MVCViewSpan element = new MVCViewSpan();
			element.Controller = this;
			// The row index suffix keeps the id unique per row. The NodeId name below repeats it.
			element.Id = $"tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdTaskNameCol_spnMatchingResultTaskName_{rowIdxResultList}";
			element.ValueNode = () => item.Value.TaskName;
			element.ParentElement = taskNameColColumn;
			// Null when the row or TaskName holds no value.
			element.Text = item.HasValue && item.Value.TaskName.HasValue ? item.Value.TaskName : null;
			if (element.Text is StringFormatValueWrapper)
			{
				// we implement the setting of the value of each sentence inside the sentence. The sentence value is typically an enumeration are set in the html attribute.
				List<object> jsonData = new List<object>();
				StringFormatValueWrapper text = element.Text as StringFormatValueWrapper;
				foreach (IValueWrapper<string> val in text.Values)
				{
					jsonData.Add(new { Name = string.Empty, Value = val.HasValue ? val.Value: string.Empty });
				}
				element.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(jsonData);
			}
			// A NodeId is set only for a present, enabled TaskName.
			if (item.HasValue && item.Value.TaskName != null && item.Value.TaskName.IsEnabled == true)
			{
				MVCViewElementNodeIdentifier mvcNodeId = new MVCViewElementNodeIdentifier(item.Value.TaskName);
				mvcNodeId.Name = $"tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdTaskNameCol_spnMatchingResultTaskName_{rowIdxResultList}";
				item.Value.TaskName.NodeId = mvcNodeId;
			}
			return element;
		}
		
		
		// <summary>
		// Initializes and returns the elements defined by XML row childnnodes on the view denoted by the following XML: <see cref="EmployeeManagement.xml"/>
		// </summary>
		// <param name="employeeViewColumn">Expected parent element for the new element, typed MVCViewElement.</param>
		// <param name="item">EmployeeSearchQueryResultSetModelValueNode model item value</param>
		// <param name="rowIdxResultList">zero based index of the object</param>
		// <returns>the initialized element (MVCViewLink) defined by the xml.</returns>
		public virtual MVCViewLink InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListEmployeeViewEmployeeViewLinkElement(MVCViewElement employeeViewColumn, EmployeeSearchQueryResultSetModelValueNode item, int rowIdxResultList)
		{
			// One wrapper serves as help text, title and visible text, so all three always show
			// "Detail".
			StringValueWrapper helpTextTitle = new StringValueWrapper("Detail");
			MVCViewLink element = new MVCViewLink("AlraBex.Vortaltests.EmployeeManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdEmployeeView_lnkEmployeeViewLink@");
			element.Controller = this;
			// The id carries the row index, like the other cells, so each row's link has its own
			// id.
			element.Id = $"tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdEmployeeView_lnkEmployeeViewLink_{rowIdxResultList}";
			element.ParentElement = employeeViewColumn;
			element.HelpText = helpTextTitle;
			element.Title = helpTextTitle;
			element.Text = helpTextTitle;
			// Always false, so the view page replaces this one instead of opening a new window.
			element.OpenInNewWindow = new DelegateValueWrapper<bool>(() => false);
			// Text is a plain StringValueWrapper here, so this block is skipped unless Text is
			// reassigned to a format wrapper before this point.
			if (element.Text is StringFormatValueWrapper)
			{
				// we implement the setting of the value of each sentence inside the sentence. The sentence value is typically an enumeration are set in the html attribute.
				List<object> jsonData = new List<object>();
				StringFormatValueWrapper text = element.Text as StringFormatValueWrapper;
				foreach (IValueWrapper<string> val in text.Values)
				{
					jsonData.Add(new { Name = string.Empty, Value = val.HasValue ? val.Value: string.Empty });
				}
				element.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(jsonData);
			}
			// The arguments carry the current page name and URL, so the view page can offer a way
			// back to this search, plus the row's Id to pick the employee. item.Value is read here
			// without a HasValue check, so this link needs a row that holds a value.
			MVCViewArgumentCollection argumentCol = new MVCViewArgumentCollection(new MVCViewArgument[]
			{
				new MVCViewArgument{ Name = "prevCtxLbl", Value = Model.CurrentPageName},
				new MVCViewArgument{ Name = "prevCtxUrl", Value = Model.CurrentUrl},
				new MVCViewArgument{ Name = "id", Value = item.Value.Id},
				new MVCViewArgument{ Name = "prevCtxUrl", Value = CurrentContextUrl},
				new MVCViewArgument()
				{
					Name = "prevCtxLb",
					Value = new MVCViewLiteralArgumentValue("View")
				}
			});
			// The URL points to the View action of EmployeeCreate in VortalTests, with the
			// arguments above as its query.
			element.Href = new StringValueWrapper(MVCHelper.CreateUrl(null, "VortalTests", "EmployeeCreate", "View", argumentCol, false, null));
			// The key "EmployeeCreate.View" names the same controller and action as the Href
			// above, so if the link target changes, this key has to change with it.
			base.GetServiceActionConfiguration(new[] { "EmployeeCreate.View" }, element);
			return element;
		}
	}
}
