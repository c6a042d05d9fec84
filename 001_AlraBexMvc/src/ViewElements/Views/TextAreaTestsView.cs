/*
 * Empty concrete view; its generated base supplies the form and table.
 */
using System.Web.Mvc;
using AlraBex.Mvc.ViewElements.Views.Generated;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;


namespace AlraBex.Mvc.ViewElements.Views
{
	public class TextAreaTestsView: TextAreaTestsViewGenerated
	{




	}
}
