namespace AlraBex.Mvc.Vortaltests.Controllers
{
    using AlraBex.Mvc.Vortaltests.Models;
    using System.Web;
    using System.Web.Security;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;

    using Fenlalio.CommonLibrary.MvcBase;
    using Fenlalio.CommonLibrary.MvcLib;
    using Fenlalio.CommonLibrary.MvcLib.Classes;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Layouts;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Groups;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Tables;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.FilterTrees;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.ReportGroups;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Communication;
    using Fenlalio.CommonLibrary.Common.MessageResponse;
    using Fenlalio.CommonLibrary.Services.Contracts;
    using Fenlalio.CommonLibrary.Services.Contracts.MessageResponse;
    using Fenlalio.Translator.Services.Contracts.MessageResponse;
    using Fenlalio.Translator.Services.Contracts.Structures;
    using Fenlalio.Translator.Services.Contracts.Structures.Action;
    using Fenlalio.Translator.Services.Contracts.Structures.Modifiers;
    using Fenlalio.Translator.Services.Contracts.Structures.Transform;
    using AlraBex.Mvc.Vortaltests.Constants;
    using AlraBex.Services.Contracts.Vortaltests;
    using AlraBex.Mvc.Vortaltests.Controllers.Generated;

    using NWArchitecture.ReferenceData.Mvc.Client.DataModel;

    using NextWay.CommonBusiness.Mvc.Client.Controllers;
    using AlraBex.Services.Contracts.Vortaltests.Generated;
    using NextWay.Services.Community.Contracts.JsonQuery;

    
    /// <summary>
    /// The concrete controller takes all of its model filling, dropdown options and toolbar actions
    /// from the generated base class and adds nothing of its own.
    /// </summary>
    public class EmployeeEditController : EmployeeEditControllerGenerated 
    {
        /// <summary>
        /// Calls the parameterless base constructor, which leaves setup to the generated class and
        /// its base.
        /// </summary>
        public EmployeeEditController() : base()    {
         }
    }
}
