/*
 * A concrete validator for complex entity models whose validation comes from its generated base.
 */
using System;
using AlraBex.Mvc.ModelTests.Models.Generated;

namespace AlraBex.Mvc.ModelTests.Models
{
	[Serializable]
	public class ComplexEntityModelValidator : ComplexEntityModelValidatorGenerated
	{
	}
}
