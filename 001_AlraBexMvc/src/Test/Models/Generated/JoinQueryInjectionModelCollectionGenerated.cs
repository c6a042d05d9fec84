/*
 * An abstract, serializable base for the JoinQueryInjectionModel collection; it adds nothing to
 * NodeBase over JoinQueryInjectionModel.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace AlraBex.Mvc.Test.Models.Generated
{
	[Serializable]
	public abstract class JoinQueryInjectionModelCollectionGenerated : NodeBase<JoinQueryInjectionModel>
	{
	}
}
