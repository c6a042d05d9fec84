/*
 * Sets up the included IncludedMvc1Controller for the Include1 slot of a SingleIncludeTestModel
 * and binds it to its parent. LoadModel creates the controller, attaches it to the parent
 * controller's context and passes on the stored model key. When the controller still has no model,
 * it runs the InitIncludeModel hook, registers the resulting model as a child of the parent and
 * copies its key back. Whether or not a model was created, the parent's enabled flag and
 * IncludedAtt1 value are then pushed down before OnAfterModelBinds runs.
 */
using AlraBex.Mvc.Test.Controllers;
using AlraBex.Mvc.Test.Models;
using System.Linq;
using System.Web;
using Fenlalio.CommonLibrary.AOP;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.SOA;

namespace AlraBex.Mvc.Test.Controllers.Generated
{
  public class SingleIncludeTestInclude1ModelCreatorGenerated: IMVCIncludeModelCreator<IncludedMvc1Controller, IncludedMvc1Model, SingleIncludeTestModel>
  {

    /// <summary>
    /// Parent model that keeps the included model's key in Include1ModelKey and supplies the values
    /// copied into the child.
    /// </summary>
    public SingleIncludeTestModel ParentModel
    {
      get;
      set;
    }

    public SingleIncludeTestInclude1ModelCreatorGenerated( SingleIncludeTestModel parentModel )
    {
      ParentModel = parentModel;
    }

    public virtual void LoadModel( MVCViewInclude<IncludedMvc1Controller, IncludedMvc1Model, SingleIncludeTestModel> includeElement )
    {
      // A new controller is built on every call, so it takes its context and parent link from the
      // parent controller.
      includeElement.IncludedController = new IncludedMvc1Controller();
      includeElement.IncludedController.IsIncludedController = true;
      includeElement.IncludedController.ControllerContext = includeElement.Controller.ControllerContext;
      includeElement.IncludedController.ParentController = includeElement.Controller;

      //Set the Included Controller's Model Key
      if ( ParentModel.Include1ModelKey.HasValue )
      {
        // The key is set before the Model null check so that a key saved on an earlier request is
        // in place when the model is examined.
        includeElement.IncludedController.ModelKey = new StringValueWrapper(ParentModel.Include1ModelKey.Value);
      }

      //Model isn't defined
      if ( includeElement.IncludedController.Model == null )
      {
        //By default avoid calling init transaction
        includeElement.IncludedController.AvoidCallingInitTransaction = true;

        //Call Element init so it can load the included model from the parent
        InitIncludeModel( includeElement );

        //Register new Model
        ParentModel.AddChildModel(includeElement.IncludedController.Model);

        //Initialize Included Model's Elements Prefix
        includeElement.IncludedController.Model.ViewElementsPrefix.Value = includeElement.ClientId;
        //Copy back the Included Model's Id to the Parent Model
        ParentModel.Include1ModelKey.Value = includeElement.IncludedController.Model.ModelKey.Value;
      }
      //Initialize Included Model Parameters
      includeElement.IncludedController.Model.IsEnabled = ParentModel.IsEnabled;
      // The parent's values are copied after the model exists, so they override whatever the
      // included model was created with.
      includeElement.IncludedController.Model.IncludedAtt1.SetAttributeValue( ParentModel.IncludedAtt1.Value, true, false );

      // This runs last, so the included controller sees the parent-supplied values.
      includeElement.IncludedController.OnAfterModelBinds();
    }

    /// <summary>
    /// Empty by default and called only when there is no model yet; the steps after it read
    /// IncludedController.Model, so an override has to leave it set.
    /// </summary>
    protected virtual void InitIncludeModel( MVCViewInclude<IncludedMvc1Controller, IncludedMvc1Model, SingleIncludeTestModel> includeElement )
    {

    }

  }

}
