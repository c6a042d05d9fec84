/*
 * Empty concrete view; its generated base does all of the control setup.
 */
using System.Web.Mvc;
using AlraBex.Mvc.ViewElements.Views.Generated;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;


namespace AlraBex.Mvc.ViewElements.Views
{
	public class DecimalNumbersTestsView: DecimalNumbersTestsViewGenerated
	{




	}
}
