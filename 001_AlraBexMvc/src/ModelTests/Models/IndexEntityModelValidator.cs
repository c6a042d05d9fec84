/*
 * Concrete validator that keeps the generated rule-free validation.
 */
using System;
using AlraBex.Mvc.ModelTests.Models.Generated;

namespace AlraBex.Mvc.ModelTests.Models
{
    [Serializable]
    public class IndexEntityModelValidator : IndexEntityModelValidatorGenerated
    {

    }
}
