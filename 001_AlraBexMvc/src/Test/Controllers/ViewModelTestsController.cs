/*
 * Sets up a five-row flat tree for the view-model tests and handles the view-model update actions.
 * InitializeFlatTreeElement builds the tree data once, stores it as element data under "FlatTree"
 * and reuses it on later calls. It then points the tree element at that data through its key. Each
 * update override parses view models from its JSON string and returns an EmptyResult.
 */
using System.Linq;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.FlatTree;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using AlraBex.Mvc.Test.Models;

namespace AlraBex.Mvc.Test.Controllers
{
    public class ViewModelTestsController : Generated.ViewModelTestsControllerGenerated
    {
        public override void InitializeFlatTreeElement()
        {
            base.InitializeFlatTreeElement();

            MVCViewFlatTreeData treeData = null;
            // Creating the data only when it is absent keeps the same rows, and so the same
            // trigger keys, across calls.
            if (!HasElementData("FlatTree"))
            {
                treeData = new MVCViewFlatTreeData();
                AddElementData("FlatTree", treeData);

                for (int i = 0; i < 5; i++)
                {
                    TestFlatTreeNode node = new TestFlatTreeNode();
                    // Codes run from "0" to "4"; for example, i = 3 gives "3", which is the key
                    // the row's triggers use.
                    node.UniqueCode = i.ToString();

                    TestRowCreator row = new TestRowCreator();
                    // Tag is set before AddItem so the row's content can read the node code.
                    row.Tag = node;

                    treeData.AddItem(row);
                }
            }
            else
            {
                treeData = (MVCViewFlatTreeData)GetElementData("FlatTree");
            }

            (_fltFlatTree as MVCViewElement).DataKey = treeData.Key;
        }

        protected override ActionResult UpdateAllViewModelsInternal()
        {
            var viewModels = GetViewModels(UpdateAllViewModelsJSONString);

            // A null or empty result skips the loop and still returns an EmptyResult.
            if (viewModels != null && viewModels.Count > 0)
            {
                foreach (var viewModel in viewModels)
                {
                    if (viewModel is SampleViewModel)
                    {

                    }
                }
            }

            return new EmptyResult();
        }

        protected override ActionResult UpdateSpecificViewModelTypeInternal()
        {
            var viewModels = this.GetViewModels<AnotherSampleViewModel>(UpdateSpecificViewModelTypeJSONString);

            return new EmptyResult();
        }

        protected override ActionResult UpdateDefaultViewModelInstanceInternal()
        {
            var viewModels = this.GetViewModels<AnotherSampleViewModel>(UpdateDefaultViewModelInstanceJSONString);

            // First throws if the parsed sequence is empty.
            var viewModel = viewModels.First();

            return new EmptyResult();
        }

        protected override ActionResult UpdateSpecificViewModelInstanceInternal()
        {
            return new EmptyResult();
        }
    }
}
