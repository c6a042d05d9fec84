using Vortal.CommonLibrary.Collections;
using Vortal.CommonLibrary.MvcLib.Business;
using Vortal.CommonLibrary.MvcLib.Controls;
using Vortal.CommonLibrary.MvcLib.Models;
using Vortal.CommonLibrary.MvcLib.STS;
using Vortal.CommonLibrary.MvcLib.Views;
using Vortal.CommonLibrary.MvcLib.ViewElements;
using Vortal.CommonLibrary.MvcLib.ViewElements.Elements;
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
