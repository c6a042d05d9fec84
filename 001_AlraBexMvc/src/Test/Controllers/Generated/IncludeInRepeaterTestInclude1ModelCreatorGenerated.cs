/*
 * Connects one repeater item, found by ItemIndex, to its own included controller and model.
 * LoadModel creates the controller and gives it the parent's controller context. It then makes
 * sure the parent's Include1ModelKey list has a slot at ItemIndex and reads the stored key from
 * that slot. If the controller has no model, the creator builds one, registers it as a child of
 * the parent and writes its key back into the slot. On every call it copies the parent's enabled
 * state and IncludedAtt1 to the child, then calls OnAfterModelBinds.
 */
using AlraBex.Mvc.Test.Controllers;
using AlraBex.Mvc.Test.Models;
using System.Linq;
using System.Web;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.Controllers;

namespace AlraBex.Mvc.Test.Controllers.Generated
{
    public class IncludeInRepeaterTestInclude1ModelCreatorGenerated : IMVCIncludeModelCreator<IncludedMvc1Controller, IncludedMvc1Model, IncludeInRepeaterTestModel>
    {
        public IncludeInRepeaterTestModel ParentModel { get; set; }
        public StringValueNode Item { get; set; }
        public int ItemIndex { get; set; }

        public IncludeInRepeaterTestInclude1ModelCreatorGenerated(IncludeInRepeaterTestModel parentModel, StringValueNode item, int itemIndex)
        {
            	ParentModel = parentModel;
			Item = item;
			ItemIndex = itemIndex;
        }

        public virtual void LoadModel(MVCViewInclude<IncludedMvc1Controller, IncludedMvc1Model, IncludeInRepeaterTestModel> includeElement)
        {
            
				// A new controller is built on each call; only the key kept in the parent model
				// links it to earlier requests.
				includeElement.IncludedController = new IncludedMvc1Controller(); 
				includeElement.IncludedController.IsIncludedController = true;
				
				includeElement.IncludedController.ControllerContext = includeElement.Controller.ControllerContext;	
				includeElement.IncludedController.ParentController = includeElement.Controller;
			
				// The key list is created the first time any item loads.
				if(!ParentModel.Include1ModelKey.HasValue)
				{
					ParentModel.Include1ModelKey.Value = new  Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<StringValueNode>();
				}
			 
				if(ParentModel.Include1ModelKey.Value.ElementAtOrDefault(ItemIndex)== null)
				{
					// Pads with empty nodes so that the insert at ItemIndex lands at that
					// position. Example: with 1 child and ItemIndex 3, the loop inserts at 1 and
					// 2, making 3 children, and the insert below adds index 3.
					if ( ItemIndex > ParentModel.Include1ModelKey.Value.ChildNodesCount)
					{
						int counter = ParentModel.Include1ModelKey.Value.ChildNodesCount;
						while(ItemIndex > ParentModel.Include1ModelKey.Value.ChildNodesCount)
						{
							ParentModel.Include1ModelKey.Value.InsertChildNode(counter, new StringValueNode());
							counter++;
						}
					}
					ParentModel.Include1ModelKey.Value.InsertChildNode(ItemIndex, new StringValueNode());
				}
				
				// For a slot that was just added, this wraps the value of an empty node.
				includeElement.IncludedController.ModelKey = new  StringValueWrapper(ParentModel.Include1ModelKey.Value[ItemIndex].Value);

				if(includeElement.IncludedController.Model == null)
				{
					// The flag is set before the hook runs, so it is already in place while the
					// model is initialized.
					includeElement.IncludedController.AvoidCallingInitTransaction = true;
					InitIncludeModel(includeElement);
					ParentModel.AddChildModel(includeElement.IncludedController.Model);
					includeElement.IncludedController.Model.ViewElementsPrefix.Value = includeElement.ClientId;
					ParentModel.Include1ModelKey.Value[ItemIndex].Value = includeElement.IncludedController.Model.ModelKey.Value;
				}
				
				// These run on every load, not only for new models, so the child always follows
				// the parent's current state.
				includeElement.IncludedController.Model.IsEnabled = ParentModel.IsEnabled;
				includeElement.IncludedController.Model.IncludedAtt1.SetAttributeValue(ParentModel.IncludedAtt1.Value, true, false);
				includeElement.IncludedController.OnAfterModelBinds();
        }
        
		/// <summary>
		/// Empty hook that runs only when a new model is needed; subclasses override it.
		/// </summary>
		protected virtual void InitIncludeModel(MVCViewInclude<IncludedMvc1Controller, IncludedMvc1Model, IncludeInRepeaterTestModel> includeElement)
        {
            
        }
    }
}
