using System;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using System.Web.UI;
using System.Web.UI.WebControls;

using AlraBex.Services.Contracts;
using AlraBex.Services.Contracts.Vortaltests;
using AlraBex.Mvc.Vortaltests.Models;

using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Exceptions;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.MvcLib.Views;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
namespace AlraBex.Mvc.Vortaltests.Views.Generated
{
    /// <summary>
    /// Acts as base class for EmployeeManagement view class that is automatically generated
    /// </summary>    
    public abstract class EmployeeManagementViewGenerated : MVCCommonViewPage<AlraBex.Mvc.Vortaltests.Models.EmployeeManagementModel>
    {        
        /// <summary>
        /// Represents a views element of type Form,
        /// used on the view
        /// </summary>
        protected MVCViewForm _frmMainForm;
        
        /// <summary>
        /// Represents a views element of type Table,
        /// used on the view
        /// </summary>
        protected MVCViewTable _tblMainTable;
        
        
        /// <summary>
        /// Initializes all of the views elements
        /// </summary>
        /// <param name="e">Argument, which triggered this method to be called</param>
        protected override void OnInit(EventArgs e)
	    {
            // The base page must initialise first so ViewData is ready before the elements are
            // read from it.
            base.OnInit(e);
            
            InitControls();
	    }

        /// <summary>
        /// Fetches view elements from ViewData dictionary into class properties for easier use in the future
        /// You can still access elements by their ID. NOTE: ViewData dictionary is accessed by ID (ID is not altered at all)
        /// </summary>
        protected virtual void InitControls()
        {
            // Keys are the unaltered element IDs; a missing key leaves the field null, and a wrong
            // element type makes the cast throw.
            _frmMainForm = (MVCViewForm)ViewData["frmMainForm"];
            
            _tblMainTable = (MVCViewTable)ViewData["tblMainTable"];
            
        }
    }
}
