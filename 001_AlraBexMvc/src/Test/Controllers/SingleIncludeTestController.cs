/*
 * Concrete single-include test controller whose two constructors both call the generated base, one
 * passing an IModelStorage.
 */
using AlraBex.Mvc.Test.Controllers.Generated;
using Fenlalio.CommonLibrary.MvcLib.ModelStorage;

namespace AlraBex.Mvc.Test.Controllers
{
	public class SingleIncludeTestController : SingleIncludeTestControllerGenerated
	{
		public SingleIncludeTestController()
			: base()
		{
		}

		public SingleIncludeTestController(IModelStorage modelStorage)
			: base(modelStorage)
		{
		}
	}
}
