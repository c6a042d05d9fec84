/*
 * Fills the employee edit model from an init response and turns employee entries into select
 * options for the view. FillModel copies each part of the response that is present into its model
 * node and records it as that node's original value. It then calls OnAfterFillModel.
 * ConvertEmployeeToOption reads the model's CurrentEmployeeId, so the selected option reflects
 * whatever id was last stored there, for example by FillModel.
 */
namespace AlraBex.Mvc.Vortaltests.Controllers.Generated
{
    using System.Web;
    using System.Web.Security;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using System.Collections.Generic;

    using Fenlalio.CommonLibrary.MvcBase;
    using Fenlalio.CommonLibrary.MvcLib;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.Services.Contracts;
    using AlraBex.Mvc.Vortaltests.Models;
    using AlraBex.Services.Contracts.Vortaltests;


    
    public abstract partial class EmployeeEditControllerGenerated : AlraBexControllerBase<EmployeeEditModel>
    {

		///<summary>
        ///Method for complex action FillModel 
        ///</summary>
        protected virtual void FillModel(InitEmployeeEditModelResponseMessage resp)
       {
            
		// An empty list is treated like a missing one, so the model's current list stays in place.
		if (resp.EmployeeList != null && resp.EmployeeList.Count > 0)
		{
            base.Model.EmployeeList.Value = VortaltestsModelsAdapter.Transform(base.Model.EmployeeList.Value, resp.EmployeeList);
            // OriginalValue is set after Value, so both hold the transformed list; the same
            // pairing repeats for each node below.
            base.Model.EmployeeList.OriginalValue = base.Model.EmployeeList.Value;
			}if (resp.CurrentEmployee != null)
		{
            base.Model.CurrentEmployee.Value = VortaltestsModelsAdapter.Transform(base.Model.CurrentEmployee.Value, resp.CurrentEmployee);
            base.Model.CurrentEmployee.OriginalValue = base.Model.CurrentEmployee.Value;
			}if (resp.CurrentEmployeeId != null)
		{
            // The id is copied as it is, without the adapter transform used for the list and the
            // employee.
            base.Model.CurrentEmployeeId.Value = resp.CurrentEmployeeId;
            base.Model.CurrentEmployeeId.OriginalValue = base.Model.CurrentEmployeeId.Value;
			}			this.OnAfterFillModel();
		}
		
		
		///<summary>
        ///Method for complex action FillInitModelRequestMessage 
        ///</summary>
		protected virtual void FillInitModelRequestMessage(InitEmployeeEditModelRequestMessage req)
        {
 
        }

        #region Properties
        protected enum ToolBarEnum
		{
            Back,
            PreviousStep,
            Update,
            NextStep,
            ClosePopUp
        }
		#endregion

		#region Constructor

		protected EmployeeEditControllerGenerated() : base()
		{
		}

		#endregion

		#region Standard Methods

        
        #region Business control event handling methods
										#region View Component
		/// <summary>
		/// Returns the select element stored in _selEmployeeSelect without building or updating it.
		/// </summary>
		private MVCViewElement GetEmployeeSelectElement()
		{
			return _selEmployeeSelect;
		}
		#endregion
		#endregion


		#region Property Convertors
	///<summary>
	///Converts  to display a ValueNode as INode decorated value
	///</summary>
			private INode GetCurrentEmployeeIdNode()
	{
			// Returns the model node itself rather than its value, so callers get the decorated
			// INode.
			return base.Model.CurrentEmployeeId;
	}
	
	///<summary>
	///Converts to display a List of EmpModelValueNode as a MVCViewSelect
	///</summary>
			private MVCViewOption ConvertEmployeeToOption (EmpModelValueNode item)
	{
			// For example, with CurrentEmployeeId 7, the item whose Id value is 7 gets Selected
			// true; with no CurrentEmployeeId set, no option is selected.
			MVCViewOption mVCViewOption 
			= new MVCViewOption()
			{
			Text = item.Value.Name,
			Value = item.Value.Id,
			Selected = base.Model.CurrentEmployeeId.HasValue && base.Model.CurrentEmployeeId.Value.Equals(item.Value.Id.Value)
			}  ;
			return mVCViewOption;
	}
	#endregion
    #endregion
    }
}
