/*
 * Backs the AJAX task actions and the employee save of an employee create and edit screen. The
 * generated action methods call each Internal method only after their credit and before-action
 * checks. Adding a task renders an empty task form. Saving or removing a task changes the task
 * tree on `Model.CurrentEmployee` and then re-renders the task grid. Saving the employee hashes
 * the password, sends the employee to the service, maps the saved copy back and switches the page
 * to the View perspective. Every override writes its markup through an `HtmlTextWriter` and
 * returns an `EmptyResult`.
 */
using AlraBex.Mvc.Vortaltests.Controllers;
using AlraBex.Mvc.Vortaltests.Controllers.Generated;
using AlraBex.Mvc.Vortaltests.Models;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.Helpers;
using System;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using System.Web.UI;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using AlraBex.Services.Contracts.Vortaltests;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Messages;

namespace AlraBex.Mvc.Vortaltests.Controllers {
    public class EmployeeCreateController : EmployeeCreateControllerGenerated {
		
		protected override ActionResult AddTaskInternal()
		{
			// create new model
			Model.CurrentTask.Value = new TaskModel();
			
			// initialize and render view element
			using (HtmlTextWriter htmlTextWriter = CreateHtmlTextWriter())
			{
				// The element is initialized after the new `TaskModel` is assigned, so the form it
				// renders binds that empty task.
				InitializemainformFsTasksFsCurrentTaskElement();
				_frmmainformFdsFsTasksFdsFsCurrentTask.Render(htmlTextWriter);
			}
			// The fragment has already been written to the response, so no view is returned.
			return new EmptyResult();

		}

		protected override ActionResult SaveTaskInternal(FormCollection frmData)
		{

			// If there is no tasks list yet, create it
			if (!Model.CurrentEmployee.Value.Tasks.HasValue)
					Model.CurrentEmployee.Value.Tasks.Value = new NodeBase<TaskModelValueNode>();
			
			// Wraps `CurrentTask` in a new node; the check above creates the task tree the first
			// time, so this line always has a tree to add to.
			Model.CurrentEmployee.Value.Tasks.Value.AddChildNode(new TaskModelValueNode(Model.CurrentTask.Value));
			
			
			// Update grid (refresh all page)
			return this.RenderGrid();
		}

		#region Render methods (After Ajax calls)
			
		private ActionResult RenderGrid()
		{
			using (HtmlTextWriter htmlTextWriter = CreateHtmlTextWriter())
			{
				InitializemainformFsTasksFsAllTasksGridTasksElement();
				_frmmainformFdsFsTasksFdsFsAllTasksGrdGridTasks.Render(htmlTextWriter);
			}
			return new EmptyResult();
		}
		#endregion
		protected override ActionResult RemoveTaskInternal()
		{
            // fetch the object by id
            var currentItem = Model.CurrentEmployee.Value.Tasks.Value.Single(x => x.Value.Id.Value == RemoveTaskTaskId.Value);
			
            // remove the selected object
            Model.CurrentEmployee.Value.Tasks.Value.RemoveChildNode(currentItem);

			// Only the grid fragment is rendered, not the whole page.
			return this.RenderGrid();
		}

		protected override ActionResult SaveEmpInternal(FormCollection frmData)
		{
			// The hash is set before the transform below, so the request carries the hashed
			// password.
			Model.CurrentEmployee.Value.Password.Value = SignatureHelper.PasswordHash(Model.PasswordText.Value);
            SaveEmployeeResponseMessage saveEmployeeResponseMessage = null;
            using (VortaltestsServiceClient vortaltestsServiceClient = new VortaltestsServiceClient())
            {
                // execute save
                var saveEmployeeRequestMessage = new SaveEmployeeRequestMessage(CurrentUserContext);
                saveEmployeeRequestMessage.Employee = VortaltestsModelsAdapter.Transform(Model.CurrentEmployee.Value);
                saveEmployeeResponseMessage = vortaltestsServiceClient.SaveEmployee(saveEmployeeRequestMessage);
            }

            // if save was successful, execute success code
            if (saveEmployeeResponseMessage != null && saveEmployeeResponseMessage.SavedEmployee != null)
            {
                // map the returned objects to display the updated values
                VortaltestsModelsAdapter.Transform(Model.CurrentEmployee.Value, saveEmployeeResponseMessage.SavedEmployee);

                // change the page onclick
                Model.CurrentPerspective = EmployeeCreatePerspectiveEnum.View;

                // added message
                AddMessageToPanel(MessageType.Success, "Sucesso");

                // initialize and render view element
                using (HtmlTextWriter htmlTextWriter = CreateHtmlTextWriter())
                {
                    // The whole main form is rendered because the perspective has just changed to
                    // View.
                    InitializemainformElement();
                    _frmmainform.Render(htmlTextWriter);
                }
            }
            else // if save was unsucessful, add error message
            {
                // The message is looked up from the response's error code, with "Insucesso" passed
                // as the second argument.
                AddMessageToPanel(MessageType.Error, GetGlobalSentenceValue(saveEmployeeResponseMessage.ErrorCode, "Insucesso"));
            }

			return new EmptyResult();
		}
    }

}
