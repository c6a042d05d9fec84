/*
 * Concrete validator that the entity constructor attaches; it adds nothing to the generated base.
 */
using System;


namespace AlraBex.Mvc.ModelTests.Models
{
    [Serializable]
    public class LargeSimpleEntityModelValidator : AlraBex.Mvc.ModelTests.Models.Generated.LargeSimpleEntityModelValidatorGenerated
    {
    }
}
