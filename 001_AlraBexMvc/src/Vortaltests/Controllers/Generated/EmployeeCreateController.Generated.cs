/*
 * Lazily builds the view elements for the task part of an employee-creation form: a category
 * dropdown and a Save button inside the current-task fieldset, and an "All Tasks" fieldset that
 * holds a grid of the employee's tasks. Each initializer builds its element only while its backing
 * field is null, stores it there, and links it to a parent element read from another field at that
 * moment. So a parent fieldset has to be initialized before its children, or their ParentElement
 * stays null. Elements read their model values through lambdas or node collections. When the bound
 * model node exists and is enabled, it is tagged with an identifier that carries the element's
 * name.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using AlraBex;
using AlraBex.Mvc;
using AlraBex.Mvc.Vortaltests.Models;
using NextWay.Services.Community.Contracts;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcBase.ViewElements;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.Translator.Services.Contracts;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using AlraBex.Mvc.Vortaltests.Controllers;
using AlraBex.Services.Contracts.Vortaltests;
namespace AlraBex.Mvc.Vortaltests.Controllers.Generated {
	public abstract partial class EmployeeCreateControllerGenerated : AlraBexControllerBase<EmployeeCreateModel> 
	{

		public virtual void InitializemainformFsTasksFsCurrentTaskcategoryTaskElement()
		{
			// Builds the dropdown only once; later calls keep the existing element.
			if(_frmmainformFdsFsTasksFdsFsCurrentTaskSelcategoryTask == null)
			{
				StringValueWrapper helpText;
				// The same empty wrapper serves as both help text and tooltip title.
				helpText = new StringValueWrapper(""); 

				MVCViewSelect tmp;
				tmp = new MVCViewSelect("AlraBex.Vortaltests.EmployeeCreate.frmmainform_fdsFsTasks_fdsFsCurrentTask_selcategoryTask");
				tmp.Controller = this; 
				tmp.Id = "frmmainform_fdsFsTasks_fdsFsCurrentTask_selcategoryTask"; 
				tmp.Name = "frmmainform_fdsFsTasks_fdsFsCurrentTask_selcategoryTask"; 
				// Runs when the element asks for its value, so the category is read from the model
				// at that time, not now.
				tmp.ValueNode = () => 
				{
					return base.Model.CurrentTask.Value.Category; 
				}
				; 
				// Takes whatever the current-task fieldset field holds now, so that fieldset must
				// already be initialized.
				tmp.ParentElement = _frmmainformFdsFsTasksFdsFsCurrentTask; 
				tmp.HelpText = helpText; 
				tmp.Title = helpText; 
				tmp.LoadMSDropdownScript = false; 
				tmp.DropDownOrientation = MVCViewEnumDropDownOrientation.Bottom; 
				TaskCategoriesValueNodeCollection itemsNode;
				itemsNode = base.Model.TasksEnum;
				
				// Each option gets a screen code and text from the category's string form, and its
				// posted value from the category's integer. For example, a category whose integer
				// is 2 posts "2". An option is selected only when the current task's category has
				// a value equal to that item.
				tmp.ItemCreator = new MVCViewOptionPrimitiveValueNodeCollectionCreator<TaskCategoriesValueNode, TaskCategoriesDataContract?>(
				itemsNode,
				(item) => new MVCViewOption("AlraBex.Vortaltests.TaskCategories." + item.Value.ToString()) 
				{ 
					Text = new StringValueWrapper(item.Value.ToString()), 
					Value = new StringValueWrapper(((int)item.Value.Value).ToString()), 
					Selected = (	(base.Model.CurrentTask.Value.Category).HasValue && (base.Model.CurrentTask.Value.Category).Value.Equals(item.Value))
				});
				
				_frmmainformFdsFsTasksFdsFsCurrentTaskSelcategoryTask = tmp;
				// AddIfNew keeps the TaskCategories screen code from being registered twice when
				// several elements use it.
				IncludedScreenCodes.AddIfNew("AlraBex.Vortaltests.TaskCategories");
				// The model node is tagged only when the current task exists and its Category node
				// is non-null and enabled.
				if(base.Model.CurrentTask.HasValue && !ReferenceEquals(base.Model.CurrentTask.Value.Category, null) && base.Model.CurrentTask.Value.Category.IsEnabled)
				{
					var selectConfig = new MVCViewElementNodeIdentifier(base.Model.CurrentTask.Value.Category); 
					selectConfig.Name = "frmmainform_fdsFsTasks_fdsFsCurrentTask_selcategoryTask"; 
					
					((NodeBase<INode>)base.Model.CurrentTask.Value.Category).NodeId = selectConfig;
				}
			}
		}

		public virtual void InitializemainformFsTasksFsCurrentTaskbtnSaveElement()
		{
			// Created once, like the other elements.
			if(_frmmainformFdsFsTasksFdsFsCurrentTaskBtnbtnSave == null)
			{
		
				StringValueWrapper helpText; 
				// "Save" is used as the button's help text, title and caption.
				helpText = new StringValueWrapper("Save");

				MVCViewButton tmp = new MVCViewButton("AlraBex.Vortaltests.EmployeeCreate.frmmainform_fdsFsTasks_fdsFsCurrentTask_btnbtnSave"); 
				tmp.Controller = this; 
				tmp.Id = "frmmainform_fdsFsTasks_fdsFsCurrentTask_btnbtnSave";
				tmp.ParentElement = _frmmainformFdsFsTasksFdsFsCurrentTask;
				tmp.HelpText = helpText;
				tmp.Title = helpText;
				tmp.Text = helpText;
				_frmmainformFdsFsTasksFdsFsCurrentTaskBtnbtnSave  = tmp;
				
				// This runs only when the caption is a format wrapper. Each of its values becomes
				// an entry with an empty sentence code, and a value that has none becomes an empty
				// string. The list is serialized into the data-sentencevalues attribute.
				if(_frmmainformFdsFsTasksFdsFsCurrentTaskBtnbtnSave.Text is StringFormatValueWrapper) 
				{
					List<object> sentenceValueList; 
					sentenceValueList = new List<object>();
					StringFormatValueWrapper stFormatValueWrapper2; 
					stFormatValueWrapper2 = (_frmmainformFdsFsTasksFdsFsCurrentTaskBtnbtnSave.Text as StringFormatValueWrapper); 
					foreach(IValueWrapper<string> currentValue in stFormatValueWrapper2.Values)
					{
						sentenceValueList.Add(new 
						{
							SentenceCode = string.Empty,
							Value = ((IValueWrapper)(currentValue)).HasValue  ? currentValue.Value : string.Empty 
						});
					}
					_frmmainformFdsFsTasksFdsFsCurrentTaskBtnbtnSave.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValueList);
				}
				// A click submits the form to this controller's SaveTask action over Ajax and
				// blocks the form while the request runs.
				_frmmainformFdsFsTasksFdsFsCurrentTaskBtnbtnSave.OnClick.Add(new MVCViewElementPostBackTrigger()
					{
						AreaName = AreaName, 
						ControllerName = ControllerName, 
						BypassFormSubmit = (false), 
						ActionName = ("SaveTask"), 
						UseAjax = true, 
						BlockForm = true 
					});
				// Applies the service-action configuration registered under
				// "EmployeeCreate.SaveTask" to the button.
				GetServiceActionConfiguration(new string[] { "EmployeeCreate.SaveTask" }, ((MVCViewElement)_frmmainformFdsFsTasksFdsFsCurrentTaskBtnbtnSave));
			}

		}

		public virtual void InitializemainformFsTasksFsAllTasksElement()
		{
			if(_frmmainformFdsFsTasksFdsFsAllTasks == null)
			{
				StringValueWrapper helpText;
				helpText = new StringValueWrapper("All Tasks"); 

				MVCViewFieldSet tmp = new MVCViewFieldSet("AlraBex.Vortaltests.EmployeeCreate.frmmainform_fdsFsTasks_fdsFsAllTasks"); 
				tmp.Controller = this; 
				tmp.Id = "frmmainform_fdsFsTasks_fdsFsAllTasks"; 
				tmp.ParentElement = _frmmainformFdsFsTasks; 
				tmp.HelpText = helpText; 
				tmp.Title = helpText; 
				tmp.Legend = helpText; 
				// Sentence code used to look up the fieldset's help text.
				tmp.SentenceCode = "AlraBex.Vortaltests.EmployeeCreate.frmmainform_fdsFsTasks_fdsFsAllTasks.ScreenElementHelpText"; 
				// The field is stored before the grid is built, because the grid reads it as its
				// ParentElement.
				_frmmainformFdsFsTasksFdsFsAllTasks  = tmp;
				// Starts a new child collection, then builds the grid (or reuses an existing one)
				// and adds it as the only child.
				_frmmainformFdsFsTasksFdsFsAllTasks.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializemainformFsTasksFsAllTasksGridTasksElement();
				_frmmainformFdsFsTasksFdsFsAllTasks.ChildElements.Add(_frmmainformFdsFsTasksFdsFsAllTasksGrdGridTasks);
			}
		}

		public virtual void InitializemainformFsTasksFsAllTasksGridTasksElement()
		{
			if(_frmmainformFdsFsTasksFdsFsAllTasksGrdGridTasks == null)
			{
				StringValueWrapper helpText;
				helpText = new StringValueWrapper(""); 

				MVCViewGrid tmp = new MVCViewGrid("AlraBex.Vortaltests.EmployeeCreate.frmmainform_fdsFsTasks_fdsFsAllTasks_grdGridTasks"); 
				tmp.Controller = this; 
				tmp.Id = "frmmainform_fdsFsTasks_fdsFsAllTasks_grdGridTasks"; 
				// Rows are bound to the current employee's task collection, which is read when the
				// grid evaluates its value.
				tmp.ValueNode = () => 
				{
					return base.Model.CurrentEmployee.Value.Tasks; 
				}
				; 
				tmp.ParentElement = _frmmainformFdsFsTasksFdsFsAllTasks; 
				tmp.HelpText = helpText; 
				tmp.Title = helpText; 
				tmp.TableCssClass = "VortalGrid"; 
				tmp.IsSelectable = false; 
				_frmmainformFdsFsTasksFdsFsAllTasksGrdGridTasks  = tmp;
				
				// Two unsortable header columns with empty captions. Their Ids must match the
				// HeaderId of the row cells below.
				MVCViewGridHeaderColumn tmp3 = new MVCViewGridHeaderColumn((string)null);
				tmp3.Id = "frmmainform_fdsFsTasks_fdsFsAllTasks_grdGridTasks_thTdName"; 
				tmp3.Text = new StringValueWrapper(string.Empty); 
				tmp3.DisplayOrderBy = false; 
				_frmmainformFdsFsTasksFdsFsAllTasksGrdGridTasks.HeaderColumns.Add(tmp3);

				MVCViewGridHeaderColumn tmp4 = new MVCViewGridHeaderColumn((string)null);
				tmp4.Id = "frmmainform_fdsFsTasks_fdsFsAllTasks_grdGridTasks_thTdRemove"; 
				tmp4.Text = new StringValueWrapper(string.Empty); 
				tmp4.DisplayOrderBy = false; 
				_frmmainformFdsFsTasksFdsFsAllTasksGrdGridTasks.HeaderColumns.Add(tmp4);
				MVCViewGridRowCreator<TaskModelValueNode> gridCreator;
				// Called once for each task with its row index. It builds a row with a Name cell
				// and a Remove cell, and each cell's content comes from a helper given the cell,
				// the task and the index. The row takes the grid's visibility at the moment it is
				// created.
				gridCreator = (int rowIdxGridTasks, TaskModelValueNode item) => 
				{
					MVCViewGridRow dgRow = new MVCViewGridRow(_frmmainformFdsFsTasksFdsFsAllTasksGrdGridTasks, rowIdxGridTasks, (string)null); 
					dgRow.Controller = this; 
					dgRow.IsVisible = _frmmainformFdsFsTasksFdsFsAllTasksGrdGridTasks.IsVisible;

					MVCViewGridColumn tmp6 = new MVCViewGridColumn(dgRow, (string)null); 
					tmp6.Id = "frmmainform_fdsFsTasks_fdsFsAllTasks_grdGridTaskstd_thTdName"; 
					tmp6.HeaderId = "frmmainform_fdsFsTasks_fdsFsAllTasks_grdGridTasks_thTdName"; 
					dgRow.Columns.Add(tmp6);
					tmp6.Elements.Add(InitializemainformFsTasksFsAllTasksGridTasksTdNameSpnNameElement(tmp6, item, rowIdxGridTasks));

					MVCViewGridColumn tmp7 = new MVCViewGridColumn(dgRow, (string)null); 
					tmp7.Id = "frmmainform_fdsFsTasks_fdsFsAllTasks_grdGridTaskstd_thTdRemove"; 
					tmp7.HeaderId = "frmmainform_fdsFsTasks_fdsFsAllTasks_grdGridTasks_thTdRemove"; 
					dgRow.Columns.Add(tmp7);
					tmp7.Elements.Add(InitializemainformFsTasksFsAllTasksGridTasksTdRemovelnkRemoveElement(tmp7, item, rowIdxGridTasks));
					return dgRow;
				}
				;
				// Unlike ValueNode, this passes the task collection as it is read now, while the
				// grid is being initialized.
				_frmmainformFdsFsTasksFdsFsAllTasksGrdGridTasks.RowCreator = new MVCViewGridCollectionValueNodeRowsCreator<TaskModelValueNode, TaskModel>(
				base.Model.CurrentEmployee.Value.Tasks,
				gridCreator);
				
				// The task collection node is tagged with the grid's name only when the employee
				// exists and the collection is non-null and enabled.
				if(base.Model.CurrentEmployee.HasValue && !ReferenceEquals((base.Model.CurrentEmployee.Value.Tasks), null) && ((base.Model.CurrentEmployee.Value.Tasks).IsEnabled))
				{
					var gridConfig = new MVCViewElementNodeIdentifier(base.Model.CurrentEmployee.Value.Tasks); 
					gridConfig.Name = "frmmainform_fdsFsTasks_fdsFsAllTasks_grdGridTasks"; 
					
					((NodeBase<NodeBase<TaskModelValueNode>>)base.Model.CurrentEmployee.Value.Tasks).NodeId = gridConfig;
				}
			}
		}
	}
}
