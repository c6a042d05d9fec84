/*
 * Makes the abstract TextBoxControllerGenerated instantiable without adding members, so every
 * action and element comes from that base class.
 */
using System.Web;

using Fenlalio.CommonLibrary;
using Fenlalio.CommonLibrary.Exceptions;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;

using AlraBex.Mvc.Test.Models;
using AlraBex.Mvc.Test.Controllers.Generated;

namespace AlraBex.Mvc.Test.Controllers
{
	public class TextBoxController : TextBoxControllerGenerated
	{
	}
}
