/*
 * A concrete validator for aggregate entity models whose validation comes from its generated base.
 */
using System;
using AlraBex.Mvc.ModelTests.Models.Generated;

namespace AlraBex.Mvc.ModelTests.Models
{
	[Serializable]
	public class AggregateEntityModelValidator : AggregateEntityModelValidatorGenerated
	{
	}
}
