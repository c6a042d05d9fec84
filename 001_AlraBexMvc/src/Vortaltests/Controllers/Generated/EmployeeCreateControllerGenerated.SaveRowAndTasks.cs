/*
 * Builds, on demand, part of the view element tree for the employee-create form. It covers the
 * fifth row of the employee table, which holds the save button, and the tasks fieldset with its
 * add button, current-task fieldset and task-name text box. Each initializer creates its element
 * only while the backing field is null. A parent calls a child's initializer first and then adds
 * that child's field to its own collection, so children exist before they are linked. Buttons get
 * click triggers that reach controller actions over Ajax, and the task-name box is bound to the
 * model's current task.
 */
namespace AlraBex.Mvc.Vortaltests.Controllers.Generated
{

    using System.Collections.Generic;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using AlraBex.Mvc.Vortaltests.Models;
    using AlraBex.Mvc.Vortaltests.Controllers;
    using Fenlalio.CommonLibrary.Exceptions;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.Helpers;

    public abstract partial class EmployeeCreateControllerGenerated
          : AlraBexControllerBase<AlraBex.Mvc.Vortaltests.Models.EmployeeCreateModel>
    {

        /// <summary>
        /// Initializes ViewElement trrow5 of type MVCViewTableRow
        /// </summary>
        public virtual void InitializemainformFsEmpTable1row5Element()
        {
            // The null check makes this method idempotent: a second call leaves the existing row
            // and its cells untouched.
            if (_frmmainformFdsFsEmpTblTable1Trrow5 == null)
            {
                // ParentElement is read from the table field at this moment, so the table should
                // be created before this row.
                _frmmainformFdsFsEmpTblTable1Trrow5 = new MVCViewTableRow(null) { Controller = this, Id = "frmmainform_fdsFsEmp_tblTable1_trrow5", ParentElement = _frmmainformFdsFsEmpTblTable1 };

                _frmmainformFdsFsEmpTblTable1Trrow5.Cells = new MVCViewTableCellCollection();
                // The cell must be initialized before the Add below, otherwise the collection
                // would receive the still-null field.
                InitializemainformFsEmpTable1row5cell1NameElement();
                _frmmainformFdsFsEmpTblTable1Trrow5.Cells.Add(_frmmainformFdsFsEmpTblTable1Trrow5Tdcell1Name);
            }

        }

        /// <summary>
        /// Initializes ViewElement cell1Name of type MVCViewTableCell
        /// </summary>
        public virtual void InitializemainformFsEmpTable1row5cell1NameElement()
        {
            if (_frmmainformFdsFsEmpTblTable1Trrow5Tdcell1Name == null)
            {
                // A ColumnSpan of 2 lets this single cell stretch across two columns of the table
                // row.
                _frmmainformFdsFsEmpTblTable1Trrow5Tdcell1Name = new MVCViewTableCell(null) { Controller = this, Id = "frmmainform_fdsFsEmp_tblTable1_trrow5_tdcell1Name", CssClass = "Label", ParentElement = _frmmainformFdsFsEmpTblTable1Trrow5, ColumnSpan = new IntValueWrapper(2) };

                _frmmainformFdsFsEmpTblTable1Trrow5Tdcell1Name.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The button is created here and only then appended, which keeps the
                // cell-to-button parent link valid.
                InitializemainformFsEmpTable1row5cell1NamebtnSaveElement();
                _frmmainformFdsFsEmpTblTable1Trrow5Tdcell1Name.ChildElements.Add(_frmmainformFdsFsEmpTblTable1Trrow5Tdcell1NameBtnbtnSave);
                _frmmainformFdsFsEmpTblTable1Trrow5Tdcell1Name.ColumnSpan = new IntValueWrapper(2);
            }

        }

        /// <summary>
        /// Initializes ViewElement btnSave of type MVCViewButton
        /// </summary>
        public virtual void InitializemainformFsEmpTable1row5cell1NamebtnSaveElement()
        {
            if (_frmmainformFdsFsEmpTblTable1Trrow5Tdcell1NameBtnbtnSave == null)
            {
               // One wrapper instance serves as help text, title and visible text of the button.
               var attrTextFrmmainform_fdsFsEmp_tblTable1_trrow5_tdcell1Name_btnbtnSave = new StringValueWrapper("Save Employee");
                    _frmmainformFdsFsEmpTblTable1Trrow5Tdcell1NameBtnbtnSave = new MVCViewButton("AlraBex.Vortaltests.EmployeeCreate.frmmainform_fdsFsEmp_tblTable1_trrow5_tdcell1Name_btnbtnSave") { Controller = this, Id = "frmmainform_fdsFsEmp_tblTable1_trrow5_tdcell1Name_btnbtnSave", ParentElement = _frmmainformFdsFsEmpTblTable1Trrow5Tdcell1Name, HelpText = attrTextFrmmainform_fdsFsEmp_tblTable1_trrow5_tdcell1Name_btnbtnSave, Title = attrTextFrmmainform_fdsFsEmp_tblTable1_trrow5_tdcell1Name_btnbtnSave, Text = attrTextFrmmainform_fdsFsEmp_tblTable1_trrow5_tdcell1Name_btnbtnSave };
                // This branch runs only when the text is a format wrapper, and the plain
                // StringValueWrapper above is not one. In that case each format value is written
                // into a data-sentencevalues attribute.
                if (this._frmmainformFdsFsEmpTblTable1Trrow5Tdcell1NameBtnbtnSave.Text is StringFormatValueWrapper)
                {
                    var helpTextValues = new List<object>();
                    var helpTextValue = _frmmainformFdsFsEmpTblTable1Trrow5Tdcell1NameBtnbtnSave.Text as StringFormatValueWrapper;
                    foreach (var item in helpTextValue.Values)
                    {
                        // Values without content become empty strings; for example, values [x,
                        // none] serialize as [{name:"",value:x},{name:"",value:""}].
                        helpTextValues.Add(new { name = string.Empty, value = item.HasValue ? item.Value : string.Empty });
                    }
                    this._frmmainformFdsFsEmpTblTable1Trrow5Tdcell1NameBtnbtnSave.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(helpTextValues);
                }
                // A postback trigger with BypassFormSubmit false submits the form to SaveEmp on
                // this controller's own area and controller, using Ajax with BlockForm set.
                this._frmmainformFdsFsEmpTblTable1Trrow5Tdcell1NameBtnbtnSave.OnClick.Add(new MVCViewElementPostBackTrigger() { AreaName = this.AreaName, ControllerName = this.ControllerName, BypassFormSubmit = false, ActionName = "SaveEmp", UseAjax = true, BlockForm = true});

                // Looks up service action configuration under the key EmployeeCreate.SaveEmp and
                // applies it to the save button.
                this.GetServiceActionConfiguration(new string[] { "EmployeeCreate.SaveEmp" }, this._frmmainformFdsFsEmpTblTable1Trrow5Tdcell1NameBtnbtnSave);
            }

        }

        /// <summary>
        /// Initializes ViewElement FsTasks of type MVCViewFieldSet
        /// </summary>
        public virtual void InitializemainformFsTasksElement()
        {
            if (_frmmainformFdsFsTasks == null)
            {
               var attrTextFrmmainform_fdsFsTasks = new StringValueWrapper("Tasks");
                    // The fieldset hangs directly under the main form. Its help text is tied to a
                    // SentenceCode key built from the element id.
                    _frmmainformFdsFsTasks = new MVCViewFieldSet("AlraBex.Vortaltests.EmployeeCreate.frmmainform_fdsFsTasks") { Controller = this, Id = "frmmainform_fdsFsTasks", ParentElement = _frmmainform, HelpText = attrTextFrmmainform_fdsFsTasks, Title = attrTextFrmmainform_fdsFsTasks, Legend = attrTextFrmmainform_fdsFsTasks, SentenceCode = "AlraBex.Vortaltests.EmployeeCreate.frmmainform_fdsFsTasks.ScreenElementHelpText" };

                _frmmainformFdsFsTasks.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The call order here fixes the order of the children: add button, then
                // current-task fieldset, then all-tasks fieldset.
                InitializemainformFsTasksAddTaskElement();
                _frmmainformFdsFsTasks.ChildElements.Add(_frmmainformFdsFsTasksBtnAddTask);
                InitializemainformFsTasksFsCurrentTaskElement();
                _frmmainformFdsFsTasks.ChildElements.Add(_frmmainformFdsFsTasksFdsFsCurrentTask);
                InitializemainformFsTasksFsAllTasksElement();
                _frmmainformFdsFsTasks.ChildElements.Add(_frmmainformFdsFsTasksFdsFsAllTasks);
            }

        }

        /// <summary>
        /// Initializes ViewElement btnAddTask of type MVCViewButton
        /// </summary>
        public virtual void InitializemainformFsTasksAddTaskElement()
        {
            if (_frmmainformFdsFsTasksBtnAddTask == null)
            {
               var attrTextFrmmainform_fdsFsTasks_btnAddTask = new StringValueWrapper("Add New");
                    _frmmainformFdsFsTasksBtnAddTask = new MVCViewButton("AlraBex.Vortaltests.EmployeeCreate.frmmainform_fdsFsTasks_btnAddTask") { Controller = this, Id = "frmmainform_fdsFsTasks_btnAddTask", ParentElement = _frmmainformFdsFsTasks, HelpText = attrTextFrmmainform_fdsFsTasks_btnAddTask, Title = attrTextFrmmainform_fdsFsTasks_btnAddTask, Text = attrTextFrmmainform_fdsFsTasks_btnAddTask };
                // This follows the same format-wrapper handling as the save button. It does not
                // apply to the plain "Add New" text.
                if (this._frmmainformFdsFsTasksBtnAddTask.Text is StringFormatValueWrapper)
                {
                    var helpTextValues = new List<object>();
                    var helpTextValue = _frmmainformFdsFsTasksBtnAddTask.Text as StringFormatValueWrapper;
                    foreach (var item in helpTextValue.Values)
                    {
                        helpTextValues.Add(new { name = string.Empty, value = item.HasValue ? item.Value : string.Empty });
                    }
                    this._frmmainformFdsFsTasksBtnAddTask.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(helpTextValues);
                }
                // Unlike the save button, this trigger calls AddTask with an HTTP GET. It takes
                // the area from AREA_NAME and names the controller with a literal, instead of
                // using the instance properties.
                this._frmmainformFdsFsTasksBtnAddTask.OnClick.Add(new MVCViewElementCallActionTrigger() { AreaName = AREA_NAME, ControllerName = "EmployeeCreate", ActionName = "AddTask", UseAjax = true, BlockForm = true, Method = System.Web.Mvc.HttpVerbs.Get});

                // The service configuration key EmployeeCreate.AddTask matches the action the
                // trigger calls.
                this.GetServiceActionConfiguration(new string[] { "EmployeeCreate.AddTask" }, this._frmmainformFdsFsTasksBtnAddTask);
            }

        }

        /// <summary>
        /// Initializes ViewElement FsCurrentTask of type MVCViewFieldSet
        /// </summary>
        public virtual void InitializemainformFsTasksFsCurrentTaskElement()
        {
            if (_frmmainformFdsFsTasksFdsFsCurrentTask == null)
            {
               var attrTextFrmmainform_fdsFsTasks_fdsFsCurrentTask = new StringValueWrapper("Current Task");
                    // This fieldset is parented to the tasks fieldset, so that field must already
                    // be set, as it is when InitializemainformFsTasksElement calls this method.
                    _frmmainformFdsFsTasksFdsFsCurrentTask = new MVCViewFieldSet("AlraBex.Vortaltests.EmployeeCreate.frmmainform_fdsFsTasks_fdsFsCurrentTask") { Controller = this, Id = "frmmainform_fdsFsTasks_fdsFsCurrentTask", ParentElement = _frmmainformFdsFsTasks, HelpText = attrTextFrmmainform_fdsFsTasks_fdsFsCurrentTask, Title = attrTextFrmmainform_fdsFsTasks_fdsFsCurrentTask, Legend = attrTextFrmmainform_fdsFsTasks_fdsFsCurrentTask, SentenceCode = "AlraBex.Vortaltests.EmployeeCreate.frmmainform_fdsFsTasks_fdsFsCurrentTask.ScreenElementHelpText" };

                _frmmainformFdsFsTasksFdsFsCurrentTask.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The children are added in order: task name box, category select, then the task's
                // own save button.
                InitializemainformFsTasksFsCurrentTaskTaskNameElement();
                _frmmainformFdsFsTasksFdsFsCurrentTask.ChildElements.Add(_frmmainformFdsFsTasksFdsFsCurrentTaskTxtTaskName);
                InitializemainformFsTasksFsCurrentTaskcategoryTaskElement();
                _frmmainformFdsFsTasksFdsFsCurrentTask.ChildElements.Add(_frmmainformFdsFsTasksFdsFsCurrentTaskSelcategoryTask);
                InitializemainformFsTasksFsCurrentTaskbtnSaveElement();
                _frmmainformFdsFsTasksFdsFsCurrentTask.ChildElements.Add(_frmmainformFdsFsTasksFdsFsCurrentTaskBtnbtnSave);
            }

        }

        /// <summary>
        /// Initializes ViewElement txtTaskName of type MVCViewTextBox
        /// </summary>
        public virtual void InitializemainformFsTasksFsCurrentTaskTaskNameElement()
        {
            if (_frmmainformFdsFsTasksFdsFsCurrentTaskTxtTaskName == null)
            {
               // The empty wrapper gives the text box blank help text and title.
               var attrTextFrmmainform_fdsFsTasks_fdsFsCurrentTask_txtTaskName = new StringValueWrapper("");
                    // ValueNode is a lambda that re-reads the model's current task name on each
                    // call. Value holds the node read once, when the box is constructed. Input is
                    // limited to 100 characters.
                    _frmmainformFdsFsTasksFdsFsCurrentTaskTxtTaskName = new MVCViewTextBox("AlraBex.Vortaltests.EmployeeCreate.frmmainform_fdsFsTasks_fdsFsCurrentTask_txtTaskName") { Controller = this, Id = "frmmainform_fdsFsTasks_fdsFsCurrentTask_txtTaskName", Name = "frmmainform_fdsFsTasks_fdsFsCurrentTask_txtTaskName", ValueNode = () => base.Model.CurrentTask.Value.Name, ParentElement = _frmmainformFdsFsTasksFdsFsCurrentTask, HelpText = attrTextFrmmainform_fdsFsTasks_fdsFsCurrentTask_txtTaskName, Title = attrTextFrmmainform_fdsFsTasks_fdsFsCurrentTask_txtTaskName, Value = base.Model.CurrentTask.Value.Name, MaxLength = 100 };

                // The node is linked to this box only when the current task exists, its Name node
                // is not null and Name is enabled.
                if (this.Model.CurrentTask.HasValue && this.Model.CurrentTask.Value.Name != null && this.Model.CurrentTask.Value.Name.IsEnabled)
                {
                    // The identifier wraps the model's Name node and carries the element's id as
                    // its name. Assigning it as NodeId ties the model node back to this text box.
                    var nodeId_frmmainform_fdsFsTasks_fdsFsCurrentTask_txtTaskName = new MVCViewElementNodeIdentifier(this.Model.CurrentTask.Value.Name);
                    nodeId_frmmainform_fdsFsTasks_fdsFsCurrentTask_txtTaskName.Name = "frmmainform_fdsFsTasks_fdsFsCurrentTask_txtTaskName";
                    this.Model.CurrentTask.Value.Name.NodeId = nodeId_frmmainform_fdsFsTasks_fdsFsCurrentTask_txtTaskName;
                }
            }

        }
    }
}
