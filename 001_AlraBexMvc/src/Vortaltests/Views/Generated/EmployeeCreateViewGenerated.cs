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
    /// Acts as base class for Employee create view class that is automatically generated
    /// </summary>    
    public abstract class EmployeeCreateViewGenerated : MVCCommonViewPage<AlraBex.Mvc.Vortaltests.Models.EmployeeCreateModel>
    {        
        /// <summary>
        /// Represents a main form view element, which represents a main form of the view holding every other view element
        /// defined in this view
        /// </summary>
        protected MVCViewForm _frmmainform;
        /// <summary>
        /// Represents a views element of type fieldset,
        /// used on the view
        /// </summary>
        protected MVCViewFieldSet _frmmainformFdsFsUserInfo;
        /// <summary>
        /// Represents a views element of type fieldset,
        /// used on the view
        /// </summary>
        protected MVCViewFieldSet _frmmainformFdsFsEmp;
        /// <summary>
        /// Represents a views element of type fieldset,
        /// used on the view
        /// </summary>
        protected MVCViewFieldSet _frmmainformFdsFsTasks;
        
        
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
            // The keys must match the element IDs exactly as placed in ViewData; a missing key
            // leaves the field null, and an element of another type makes the cast throw.
            _frmmainform = (MVCViewForm)ViewData["frmmainform"];
            // The fieldsets are looked up by their own IDs, not by names prefixed with the form,
            // even though the field names carry the form prefix.
            _frmmainformFdsFsUserInfo = (MVCViewFieldSet)ViewData["fdsFsUserInfo"];
            _frmmainformFdsFsEmp = (MVCViewFieldSet)ViewData["fdsFsEmp"];
            _frmmainformFdsFsTasks = (MVCViewFieldSet)ViewData["fdsFsTasks"];
        }
    }
}
