/*
 * Concrete validator the model constructor assigns; it inherits the always-true OnValidate.
 */
using System;
using AlraBex.Mvc.ModelTests.Models.Generated;

namespace AlraBex.Mvc.ModelTests.Models
{
	[Serializable]
	public class SimpleEntityModelValidator : SimpleEntityModelValidatorGenerated
	{
	}
}
