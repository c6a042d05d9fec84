/*
 * Loads an init response into the model's value nodes: each field the response carries is copied
 * in and also stored as that node's original value, while a null field leaves the node as it is.
 * Once every field is copied, the OnAfterFillModel hook runs. The request-message builder is an
 * empty virtual hook.
 */
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using AlraBex.Services.Contracts.ViewElements;
using AlraBex.Mvc.Test.Models;

namespace AlraBex.Mvc.ViewElements.Controllers.Generated
{
    public abstract partial class ModalDialogBoxTestsControllerGenerated : AlraBexControllerBase<AlraBex.Mvc.ViewElements.Models.ModalDialogBoxTestsModel>
    {
        #region Methods

        protected virtual void FillModel(InitModalDialogBoxTestsModelResponseMessage resp)
        {        
            // A null response field is skipped, so the model keeps whatever value it already held
            // for that node.
            if (resp.SelectVisible != null)
            {
                Model.SelectVisible.Value = resp.SelectVisible;
                // Setting the original to the just-loaded value makes the node start with no
                // difference between current and original.
                Model.SelectVisible.OriginalValue = Model.SelectVisible.Value;
            }

            // An empty list is treated like a missing one, so an existing data source is never
            // replaced by nothing.
            if (resp.SelectDataSource != null && resp.SelectDataSource.Count > 0)
            {
                // The adapter receives the node's current value together with the response list
                // and produces the value that is stored.
                Model.SelectDataSource.Value = TestModelsAdapter.Transform(Model.SelectDataSource.Value, resp.SelectDataSource);
                Model.SelectDataSource.OriginalValue = Model.SelectDataSource.Value;
            }

            if (resp.MessageToDisplay != null)
            {
                Model.MessageToDisplay.Value = resp.MessageToDisplay;
                Model.MessageToDisplay.OriginalValue = Model.MessageToDisplay.Value;
            }

            if (resp.ModalDialogId != null)
            {
                Model.ModalDialogId.Value = resp.ModalDialogId;
                Model.ModalDialogId.OriginalValue = Model.ModalDialogId.Value;
            }

            if (resp.SelectValue != null)
            {
                Model.SelectValue.Value = resp.SelectValue;
                Model.SelectValue.OriginalValue = Model.SelectValue.Value;
            }

            if (resp.ShowHiddenContent != null)
            {
                Model.ShowHiddenContent.Value = resp.ShowHiddenContent;
                Model.ShowHiddenContent.OriginalValue = Model.ShowHiddenContent.Value;
            }

            if (resp.ControlHelperBool != null)
            {
                Model.ControlHelperBool.Value = resp.ControlHelperBool;
                Model.ControlHelperBool.OriginalValue = Model.ControlHelperBool.Value;
            }

            if (resp.EditableText != null)
            {
                Model.EditableText.Value = resp.EditableText;
                Model.EditableText.OriginalValue = Model.EditableText.Value;
            }

            // This runs after all eight fields are handled, so an override sees the fully loaded
            // model.
            OnAfterFillModel();
        }

        /// <summary>
        /// Left empty so a subclass can add fields to the init request.
        /// </summary>
        protected virtual void FillInitModelRequestMessage(InitModalDialogBoxTestsModelRequestMessage req)
        {
        }

        #endregion
    }
}
