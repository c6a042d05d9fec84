/*
 * Sets up the test page's model. After the generated base initialization it replaces
 * RepeaterSource with a fresh node list holding three string nodes, "1", "2" and "3".
 */
using AlraBex.Mvc.Test.Controllers.Generated;
using AlraBex.Mvc.Test.Models;
using AlraBex.Services.Contracts;
using System.Web;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.Translator.Services.Contracts;

namespace AlraBex.Mvc.Test.Controllers
{
    public class IncludeInRepeaterTestController : IncludeInRepeaterTestControllerGenerated
    {
	    protected override void InitModelInternal()
        {
            	base.InitModelInternal();
			// Assigning a new list drops any nodes the base initialization may have put there, so
			// exactly three items remain.
			Model.RepeaterSource.Value = new NodeBase<StringValueNode>();
			Model.RepeaterSource.Value.AddChildNode(new StringValueNode("1"));
			Model.RepeaterSource.Value.AddChildNode(new StringValueNode("2"));
			Model.RepeaterSource.Value.AddChildNode(new StringValueNode("3"));
        }
    }
}
