/*
 * Builds the return URL, page and package identifiers for the DateTimeBox test screen, and loads
 * its model from the ViewElements service. During initialization, InitModelInternal creates a
 * request carrying the current user context and lets FillInitModelRequestMessage add the init
 * action name. It calls the service, then hands the response to FillModel, which copies each
 * supplied value into the model's wrappers. GetHyperLink and GetPackageId return a value only when
 * a model exists, and GetHyperLink also needs the init action to be Index.
 */
using System;
using System.Text;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using AlraBex.Mvc.ViewElements.Models;

namespace AlraBex.Mvc.ViewElements.Controllers.Generated
{
    /// <summary>
    /// Controlador Generado para la clase DateTimeBoxTests
    /// </summary>
    public abstract partial class DateTimeBoxTestsControllerGenerated : AlraBexControllerBase<AlraBex.Mvc.ViewElements.Models.DateTimeBoxTestsModel>
    {
        #region Protected Methods
        /// <summary>
        /// Regresa la URL para la redireccion hacia otra pagina
        /// </summary>
        protected virtual string GetIndexHyperLink()
        {
            // The Perspective parameter is always written first with '?', so the path and the
            // first query parameter are never without a separator.
            StringBuilder url = new StringBuilder();
            url.Append("ViewElements/DateTimeBoxTests/Index");
            url.AppendFormat("?{0}={1}", "Perspective", this.Model.CurrentPerspective);
            Boolean foundParameters = false;
            // Because foundParameters is still false here, the ternary picks '&', which correctly
            // follows the Perspective parameter already added. For example, with the Detail
            // perspective the URL reads "ViewElements/DateTimeBoxTests/Index?Perspective=Detail"
            // before "&CultureCode=" is appended.
            if (this.Model.CultureCode.HasValue)
            {
                url.Append(foundParameters ? '?' : '&');
                url.AppendFormat("CultureCode={0}", this.Model.CultureCode);
                foundParameters = false;
            }
            return url.ToString();
        }
        /// <summary>
        /// Obtienen la URL para la redireccion hacia otra pagina
        /// </summary>
        protected override string GetHyperLink()
        {
            // A null result is returned when there is no model or when the init action is anything
            // other than Index.
            string result = null;
            if (this.Model != null && this.Model.InitAction == DateTimeBoxTestsInitActionEnum.Index)
            {
                result = this.GetIndexHyperLink();
            }
            return result;
        }
        /// <summary>
        /// Obtiene el identificador de la pagina
        /// </summary>
        protected override string GetPageId()
        {
            // With a model, the page id is set only for the Detail perspective and other
            // perspectives yield null. Without a model, the same id is returned unconditionally.
            string result = null;
            if (this.Model != null)
            {
                if (this.Model.CurrentPerspective == DateTimeBoxTestsPerspectiveEnum.Detail)
                {
                    result = @"20000840";
                }
            }
            else
            {
                result = @"20000840";
            }
            return result;
        }
        /// <summary>
        /// Obtiene el identificador del paquete al que pertenece la pagina
        /// </summary>
        protected override string GetPackageId()
        {
            // Unlike GetPageId, a missing model yields null here, so only a model in the Detail
            // perspective gets a package id.
            string result = null;
            if (this.Model != null)
            {
                if (this.Model.CurrentPerspective == DateTimeBoxTestsPerspectiveEnum.Detail)
                {
                    result = @"view.elements.20000840";
                }
            }
            return result;
        }
        /// <summary>
        /// Inicializacion del modelo
        /// </summary>
        protected override void InitModelInternal()
        {
            // When AvoidCallingInitTransaction is set, the service is not called and the model
            // keeps whatever values it already holds, including its page name.
            if (!this.AvoidCallingInitTransaction)
            {
                AlraBex.Services.Contracts.ViewElements.InitDateTimeBoxTestsModelResponseMessage response = null;
                // The using block disposes the service client once the call returns, before the
                // response is copied into the model.
                using (AlraBex.Services.Contracts.ViewElements.ViewElementsServiceClient serviceClient = new AlraBex.Services.Contracts.ViewElements.ViewElementsServiceClient())
                {
                    AlraBex.Services.Contracts.ViewElements.InitDateTimeBoxTestsModelRequestMessage request = new AlraBex.Services.Contracts.ViewElements.InitDateTimeBoxTestsModelRequestMessage(this.CurrentUserContext);
                    // The request is filled before the call so the service receives the controller
                    // init action name.
                    this.FillInitModelRequestMessage(request);
                    response = serviceClient.InitDateTimeBoxTestsModel(request);
                }
                this.FillModel(response);
                // The page name is looked up by screen code, and the literal is passed in as the
                // default label text.
                this.Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(this.ScreenCode, @"DateTimeBox Tests"));
            }
        }
        /// <summary>
        /// Actualizar el modelo para la inicializacion
        /// </summary>
        protected virtual void FillModel(AlraBex.Services.Contracts.ViewElements.InitDateTimeBoxTestsModelResponseMessage resp)
        {
            // Each block runs only when the response carries a value, so absent values leave the
            // model's existing wrapper untouched. Setting OriginalValue equal to Value right after
            // assignment makes freshly loaded data match its original.
            if (resp.CultureCode != null)
            {
                this.Model.CultureCode.Value = resp.CultureCode;
                this.Model.CultureCode.OriginalValue = this.Model.CultureCode.Value;
            }
            if (resp.TimeZone != null)
            {
                this.Model.TimeZone.Value = resp.TimeZone;
                this.Model.TimeZone.OriginalValue = this.Model.TimeZone.Value;
            }
            // An empty time zone list is treated like a missing one. A non-empty list is
            // transformed against the model's current list value rather than assigned directly.
            if (resp.TimeZones != null && resp.TimeZones.Count > 0)
            {
                this.Model.TimeZones.Value = global::Fenlalio.CommonLibrary.MvcBase.Common.Models.CommonModelsAdapter.Transform(this.Model.TimeZones.Value, resp.TimeZones);
                this.Model.TimeZones.OriginalValue = this.Model.TimeZones.Value;
            }
            if (resp.UtcBEFormatValue != null)
            {
                this.Model.UtcBEFormatValue.Value = resp.UtcBEFormatValue;
                this.Model.UtcBEFormatValue.OriginalValue = this.Model.UtcBEFormatValue.Value;
            }
            if (resp.LisbonBEFormatValue != null)
            {
                this.Model.LisbonBEFormatValue.Value = resp.LisbonBEFormatValue;
                this.Model.LisbonBEFormatValue.OriginalValue = this.Model.LisbonBEFormatValue.Value;
            }
            if (resp.CaracasBEFormatValue != null)
            {
                this.Model.CaracasBEFormatValue.Value = resp.CaracasBEFormatValue;
                this.Model.CaracasBEFormatValue.OriginalValue = this.Model.CaracasBEFormatValue.Value;
            }
            if (resp.ZagrebBEFormatValue != null)
            {
                this.Model.ZagrebBEFormatValue.Value = resp.ZagrebBEFormatValue;
                this.Model.ZagrebBEFormatValue.OriginalValue = this.Model.ZagrebBEFormatValue.Value;
            }
            if (resp.BeijingBEFormatValue != null)
            {
                this.Model.BeijingBEFormatValue.Value = resp.BeijingBEFormatValue;
                this.Model.BeijingBEFormatValue.OriginalValue = this.Model.BeijingBEFormatValue.Value;
            }
            if (resp.UtcDateTime != null)
            {
                this.Model.UtcDateTime.Value = resp.UtcDateTime;
                this.Model.UtcDateTime.OriginalValue = this.Model.UtcDateTime.Value;
            }
            if (resp.UtcFutureDateTime != null)
            {
                this.Model.UtcFutureDateTime.Value = resp.UtcFutureDateTime;
                this.Model.UtcFutureDateTime.OriginalValue = this.Model.UtcFutureDateTime.Value;
            }
            // This property is checked with HasValue instead of a null comparison, so the response
            // exposes it as a nullable value type.
            if (resp.UtcPastDateTime.HasValue)
            {
                this.Model.UtcPastDateTime.Value = resp.UtcPastDateTime;
                this.Model.UtcPastDateTime.OriginalValue = this.Model.UtcPastDateTime.Value;
            }
            // The hook runs only after every field has been copied, so an override sees the fully
            // loaded model.
            this.OnAfterFillModel();
        }
        /// <summary>
        /// Llenar el request para la inicializacion del modelo
        /// </summary>
        protected virtual void FillInitModelRequestMessage(AlraBex.Services.Contracts.ViewElements.InitDateTimeBoxTestsModelRequestMessage req)
        {
            // Only the Index action sets ControllerInitActionName, using the enum member's name,
            // "Index". Any other init action leaves the request field unset.
            if (this.Model.InitAction == DateTimeBoxTestsInitActionEnum.Index)
            {
                req.ControllerInitActionName = AlraBex.Mvc.ViewElements.Models.DateTimeBoxTestsInitActionEnum.Index.ToString();
            }
        }
        #endregion

    }
}
