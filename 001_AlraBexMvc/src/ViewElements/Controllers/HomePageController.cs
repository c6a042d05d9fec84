using NextWay.Services.Community.Contracts;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.Translator.Services.Contracts;

namespace AlraBex.Mvc.ViewElements.Controllers {
	/// <summary>
	/// Defines the actions that can be performed for the <b>HomePage</b> LogicalElement.
	/// </summary>
	/// <remarks>
	/// This class builds on what can be done with the HomePage element and can be edited and completed. 
	/// </remarks>
	public class HomePageController : AlraBex.Mvc.ViewElements.Controllers.Generated.HomePageControllerGenerated {
		/// <summary>
		/// Defines the constructor for the HomePageController. 
		/// </summary>
		/// <remarks>
		/// This constructor will only be called by the framework, there's 
		/// no need to write code to use this method within the assembly. 
		/// </remarks>
		public HomePageController() {}
		
	}
}
