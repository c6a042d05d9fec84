/*
 * A concrete collection value node of complex entity model value nodes that adds nothing to its
 * generated base.
 */
using System;
using AlraBex.Mvc.ModelTests.Models.Generated;


namespace AlraBex.Mvc.ModelTests.Models
{
	[Serializable]
	public class ComplexEntityModelValueNodeCollectionValueNode : ComplexEntityModelValueNodeCollectionValueNodeGenerated
	{
	}
}
