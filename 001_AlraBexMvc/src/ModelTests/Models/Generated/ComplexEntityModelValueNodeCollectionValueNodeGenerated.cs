/*
 * The base for a collection value node holding complex entity model value nodes, typed through the
 * library's collection base.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.Models;

namespace AlraBex.Mvc.ModelTests.Models.Generated
{
	[Serializable]
	public abstract class ComplexEntityModelValueNodeCollectionValueNodeGenerated : MVCEntityModelValueNodeCollectionBase<ComplexEntityModelValueNode, ComplexEntityModel>
	{
	}
}
