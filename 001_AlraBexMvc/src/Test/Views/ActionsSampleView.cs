using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.STS;
using Fenlalio.CommonLibrary.MvcLib.Views;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using AlraBex.Mvc.Test.Models;

namespace AlraBex.Mvc.Test.Views
{
    	/// <summary>
	/// Represents ActionsSample view class.
	/// </summary>
	public class ActionsSampleView : Generated.ActionsSampleViewGenerated
	{
	}
}
