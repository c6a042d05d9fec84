namespace AlraBex.Mvc.Vortaltests.Controllers
{
    using AlraBex.Mvc.Vortaltests.Models;
    using System.Web;
    using System.Web.Security;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;

    using Vortal.CommonLibrary.MvcBase;
    using Vortal.CommonLibrary.MvcLib;
    using Vortal.CommonLibrary.MvcLib.Classes;
    using Vortal.CommonLibrary.MvcLib.ViewElements.Layouts;
    using Vortal.CommonLibrary.MvcLib.ViewElements.Elements;
    using Vortal.CommonLibrary.MvcLib.ViewElements.Groups;
    using Vortal.CommonLibrary.MvcLib.ViewElements.Tables;
    using Vortal.CommonLibrary.MvcLib.ViewElements.FilterTrees;
    using Vortal.CommonLibrary.MvcLib.ViewElements.ReportGroups;
    using Vortal.CommonLibrary.MvcLib.ViewElements.Communication;
    using Vortal.CommonLibrary.Common.MessageResponse;
    using Vortal.CommonLibrary.Services.Contracts;
    using Vortal.CommonLibrary.Services.Contracts.MessageResponse;
    using Vortal.Translator.Services.Contracts.MessageResponse;
    using Vortal.Translator.Services.Contracts.Structures;
    using Vortal.Translator.Services.Contracts.Structures.Action;
    using Vortal.Translator.Services.Contracts.Structures.Modifiers;
    using Vortal.Translator.Services.Contracts.Structures.Transform;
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
