/*
 * Concrete entity model; all members come from its generated base, which Clone instantiates.
 */
using System;
using AlraBex.Mvc.ModelTests.Models.Generated;

namespace AlraBex.Mvc.ModelTests.Models
{
	[Serializable]
	public class SimpleEntityModel : SimpleEntityModelGenerated
	{
    }
}
