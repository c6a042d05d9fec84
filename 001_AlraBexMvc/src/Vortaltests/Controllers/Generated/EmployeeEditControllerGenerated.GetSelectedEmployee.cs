using System.Linq;
using System.Web.Mvc;
using System.Web.UI;
using AlraBex.Mvc.Vortaltests.Models;

namespace AlraBex.Mvc.Vortaltests.Controllers.Generated
{
	public abstract partial class EmployeeEditControllerGenerated
	{
		/// <summary>
		/// Employee select - get selected employee
		/// </summary>
		/// <param name="employeeId">Id of the employee chosen in the select</param>
		[AcceptVerbs(HttpVerbs.Get)]
		public virtual ActionResult GetSelectedEmployee(long? employeeId)
		{
			// The chosen employee becomes the current one; an id that is not in the list leaves
			// the current employee as it was.
			Model.CurrentEmployeeId.Value = employeeId;
			EmpModelValueNode selected = Model.EmployeeList.Value == null ? null : Model.EmployeeList.Value.FirstOrDefault(e => e.Value != null && e.Value.Id.Value == employeeId);
			if (selected != null)
			{
				Model.CurrentEmployee.Value = selected.Value;
			}
			GetSelectedEmployeeInternal();
			InitializeEmployeeSelectElement();
			// The select is written straight to the output; the action itself returns an empty
			// result.
			using (HtmlTextWriter htmlTextWriter = this.CreateHtmlTextWriter())
			{
				this._selEmployeeSelect.Render(htmlTextWriter);
			}
			return new EmptyResult();
		}

		/// <summary>
		/// Get selected employee internal
		/// </summary>
		protected virtual void GetSelectedEmployeeInternal()
		{
		}
	}
}
