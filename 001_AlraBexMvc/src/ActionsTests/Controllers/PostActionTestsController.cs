/*
 * Handles the post-action test screen by filling a five-entry select list when the model is
 * initialised, and by answering four actions the same way: each re-renders the posted-string
 * element and returns an empty result. The post and get actions first copy their two incoming
 * values into the model's two string nodes.
 */
using System.Web.Mvc;
using AlraBex.Mvc.ActionsTests.Controllers.Generated;

namespace AlraBex.Mvc.ActionsTests.Controllers
{
	/// <summary>
	/// Controller PostActionTestsController
	/// </summary>
	public class PostActionTestsController : PostActionTestsControllerGenerated
	{
		protected override void InitModelInternal()
		{
			base.InitModelInternal();
			// Assigning a new node drops any entries already in the list, so the five entries are
			// rebuilt from scratch each time initialisation runs.
			Model.DummySelectList.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode>();
			for (int i = 0; i < 5; i++)
			{
				// The entries are the strings "0" to "4" in ascending order.
				Model.DummySelectList.Value.AddChildNode(new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode(i.ToString()));
			}
		}
		
		
	    /// <summary>
	    /// The posted form data is ignored; only the element refresh happens.
	    /// </summary>
	    protected override ActionResult DummyPostFormInternal(FormCollection frmData)
		{
			RefreshPostedStringValueElement();
			return new EmptyResult();
        }
		private void RefreshPostedStringValueElement()
		{
			InitializePostedStringValueElement();
			// The writer is disposed when the block ends, right after the element renders.
			using (System.Web.UI.HtmlTextWriter w = CreateHtmlTextWriter())
			{
				_txtPostedStringValue.Render(w);
			}
		}
		
	    protected override ActionResult DummyPostForm2Internal(FormCollection frmData)
		{
			RefreshPostedStringValueElement();
			return new EmptyResult();
        }
				
		protected override ActionResult PostActionInternal()
		{
			// The model values are set before the refresh, so the render runs against the updated
			// model.
			Model.PostedStringValue.Value = PostActionValue1;
			Model.PostedStringValue2.Value = PostActionValue2;
			RefreshPostedStringValueElement();
			return new EmptyResult();
		}
		
		protected override ActionResult GetActionInternal()
		{
			Model.PostedStringValue.Value = GetActionValue1;
			Model.PostedStringValue2.Value = GetActionValue2;
			RefreshPostedStringValueElement();
			return new EmptyResult();
		}
	}
}
