using System.Web;
using System.Web.Mvc;
using System.Xml.Serialization;
using Fenlalio.CommonLibrary.Common;
using AlraBex.Mvc.ViewElements.Models;
using AlraBex.Services.Contracts.ViewElements;
using AlraBex.Mvc.ViewElements.Controllers.Generated;

namespace AlraBex.Mvc.ViewElements.Controllers
{
    /// <summary>
    /// Controler principal para la clase DateTimeBoxTests
    /// </summary>
    public class DateTimeBoxTestsController : DateTimeBoxTestsControllerGenerated
    {
        #region Inherited Methods
        /// <summary>
        /// Invocacion a al  capa de negocio la cual contendra la logica del save
        /// </summary>       
        protected override ActionResult SaveInternal(FormCollection frmData)
        {
            // Save performs no work and returns an empty response, so posted form data is not sent
            // anywhere.
            return new EmptyResult();
        }
        #endregion
    }
}
