/*
 * A concrete form of the abstract JoinQueryInjectionModelCollectionGenerated with no members
 * added, so it is simply a NodeBase over JoinQueryInjectionModel.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace AlraBex.Mvc.Test.Models
{
	[Serializable]
	public class JoinQueryInjectionModelCollection : AlraBex.Mvc.Test.Models.Generated.JoinQueryInjectionModelCollectionGenerated
	{
	}
}
