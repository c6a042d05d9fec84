/*
 * Builds a sample tree of two entity models, each holding two child models, with every flag set to
 * false, then offers an action that sets all of those flags to true. FillModel runs the base fill
 * first and then replaces Regions with the sample tree. SetActiveInternal walks the tree that
 * FillModel stored in Model.Regions, and it changes nothing else.
 */
using AlraBex.Mvc.Test.Models;
using AlraBex.Mvc.Test.Controllers.Generated;
using AlraBex.Services.Contracts.Test;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

namespace AlraBex.Mvc.Test.Controllers
{
    public class AutoRefreshSampleController : AutoRefreshSampleControllerGenerated
    {
        protected override void FillModel(InitAutoRefreshSampleModelResponseMessage resp)
        {
            base.FillModel(resp);

            // A fresh empty root replaces whatever base.FillModel put in Regions, so the tree
            // holds only the two sample entries added below.
            Model.Regions.Value = new NodeBase<AllAttributesEntityModelValueNode>();

            //test picklist
            var model1 = new AllAttributesEntityModel();
            // Text "1" and "2" tell the two top-level entries apart. Both start with
            // NullableBoolean false, so the change to true in SetActiveInternal can be seen.
            model1.Text.Value = "1";
            model1.NullableBoolean.Value = false;
            // Each entity gets its own composition root, because child nodes can only be added
            // once the root exists.
            model1.MultipleComposition.Value = new NodeBase<AllAttributesEntityMultipleChildModelValueNode>();

            var multiple1 = new AllAttributesEntityMultipleChildModel();
            multiple1.Name.Value = "model1Child1";
            multiple1.IsActive.Value = false;
            var multiple2 = new AllAttributesEntityMultipleChildModel();
            multiple2.Name.Value = "model1Child2";
            multiple2.IsActive.Value = false;

            model1.MultipleComposition.Value.AddChildNode(new AllAttributesEntityMultipleChildModelValueNode(multiple1));
            model1.MultipleComposition.Value.AddChildNode(new AllAttributesEntityMultipleChildModelValueNode(multiple2));

            Model.Regions.Value.AddChildNode(new AllAttributesEntityModelValueNode(model1));

            var model2 = new AllAttributesEntityModel();
            model2.Text.Value = "2";
            model2.NullableBoolean.Value = false;
            model2.MultipleComposition.Value = new NodeBase<AllAttributesEntityMultipleChildModelValueNode>();

            var multiple3 = new AllAttributesEntityMultipleChildModel();
            multiple3.Name.Value = "model2Child1";
            multiple3.IsActive.Value = false;
            var multiple4 = new AllAttributesEntityMultipleChildModel();
            multiple4.Name.Value = "model2Child2";
            multiple4.IsActive.Value = false;

            model2.MultipleComposition.Value.AddChildNode(new AllAttributesEntityMultipleChildModelValueNode(multiple3));
            model2.MultipleComposition.Value.AddChildNode(new AllAttributesEntityMultipleChildModelValueNode(multiple4));

            Model.Regions.Value.AddChildNode(new AllAttributesEntityModelValueNode(model2));

        }

        protected override ActionResult SetActiveInternal()
        {
            // Each node's Value is the wrapped entity model built in FillModel.
            foreach (var rModel in this.Model.Regions.Value)
            {
                rModel.Value.NullableBoolean.Value = true;
                // The inner loop sets IsActive on every child of the current entry, for example
                // both model1Child1 and model1Child2.
                foreach (var mModel in rModel.Value.MultipleComposition.Value)
                {
                    mModel.Value.IsActive.Value = true;
                }
            }

            // EmptyResult renders no view, so the flag changes exist only in Model.
            return new EmptyResult();
        }
    }
}
