/*
 * A concrete form of JoinQueryInjectionModelGenerated that its Clone instantiates; the Name node,
 * dirty check and validator are inherited unchanged.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace AlraBex.Mvc.Test.Models
{
	[Serializable]
	public class JoinQueryInjectionModel : AlraBex.Mvc.Test.Models.Generated.JoinQueryInjectionModelGenerated
	{
	}
}
