/*
 * Concrete serializable validator for the composite model, adding nothing to its generated base.
 */
using System;

namespace AlraBex.Mvc.ModelTests.Models
{
    [Serializable]
    public class CompositeEntityModelValidator : Generated.CompositeEntityModelValidatorGenerated
    {
        public CompositeEntityModelValidator()
        {
        }
    }
}
