/*
 * Builds or reuses the model of an included IncludedMvc2Controller for a parent
 * SingleIncludeNonPrimitiveValueBindTestModel. LoadModel wires the included controller to the
 * parent controller's context and sets the model key the parent holds. When no model exists, it
 * creates one and registers it with the parent. It then copies the parent's enabled flag and
 * SampleAttribute value and runs the included controller's initialization hooks. InitIncludeModel
 * is an empty hook for subclasses.
 */
using AlraBex.Mvc.Test.Controllers;
using AlraBex.Mvc.Test.Models;
using System;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;

namespace AlraBex.Mvc.Test.Controllers
{
    namespace Generated
    {
        public class SingleIncludeNonPrimitiveValueBindTestInclude2ModelCreatorGenerated : IMVCIncludeModelCreator<IncludedMvc2Controller, IncludedMvc2Model, AlraBex.Mvc.Test.Models.SingleIncludeNonPrimitiveValueBindTestModel>
        {
            public SingleIncludeNonPrimitiveValueBindTestModel ParentModel { get; set; }

            public SingleIncludeNonPrimitiveValueBindTestInclude2ModelCreatorGenerated(SingleIncludeNonPrimitiveValueBindTestModel parentModel)
			{
				this.ParentModel = parentModel;
			}

            public virtual void LoadModel(MVCViewInclude<IncludedMvc2Controller, IncludedMvc2Model, SingleIncludeNonPrimitiveValueBindTestModel> includeElement)
            {
                includeElement.IncludedController = new IncludedMvc2Controller();
                includeElement.IncludedController.IsIncludedController = true;
                includeElement.IncludedController.ControllerContext = includeElement.Controller.ControllerContext;
                includeElement.IncludedController.ParentController = includeElement.Controller;
                // Passes on any key the parent holds, such as the one stored further down by an
                // earlier call with this parent.
                if (this.ParentModel.Include2ModelKey.HasValue) 
                {
				    includeElement.IncludedController.ModelKey = new StringValueWrapper(this.ParentModel.Include2ModelKey.Value);
			    }
                // Runs only when the included controller still has no model after its key is set.
                if (includeElement.IncludedController.Model == null)
                {
                    includeElement.IncludedController.AvoidCallingInitTransaction = true;
                    includeElement.IncludedController.AvoidInitializingElements = true;
		            includeElement.IncludedController.Index();
                    // The subclass hook runs before the model is added to the parent and before
                    // its prefix and key are stored.
                    this.InitIncludeModel(includeElement);
                    this.ParentModel.AddChildModel(includeElement.IncludedController.Model);
                    includeElement.IncludedController.Model.ViewElementsPrefix.Value = includeElement.ClientId;
                    // Stores the new key so that later calls with this parent pass it in above.
                    this.ParentModel.Include2ModelKey.Value = includeElement.IncludedController.Model.ModelKey.Value;
                }
                // These copies run on every call, whether the model is new or not, so the included
                // model follows the parent's current state.
                includeElement.IncludedController.Model.IsEnabled = this.ParentModel.IsEnabled;
		        includeElement.IncludedController.Model.SampleAttribute.SetAttributeValue(this.ParentModel.SampleAttribute.Value);
		        // The hooks run in this fixed order after the model values are set.
		        includeElement.IncludedController.OnAfterModelBinds();
                includeElement.IncludedController.OnBeforeInitializeElements();
			    includeElement.IncludedController.InitializeMainFormMainTableElement();
			    includeElement.IncludedController.OnAfterInitializeElements();
            }

            protected virtual void InitIncludeModel(MVCViewInclude<IncludedMvc2Controller, IncludedMvc2Model, SingleIncludeNonPrimitiveValueBindTestModel> includeElement)
            {
            }
        }
    }
}
