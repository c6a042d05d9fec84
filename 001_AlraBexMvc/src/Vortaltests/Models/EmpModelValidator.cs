/*
 * Concrete validator for EmpModel; its OnValidate comes from EmpModelValidatorGenerated, which
 * adds no checks and returns true.
 */
using System;
using AlraBex.Mvc.Vortaltests.Models.Generated;
namespace AlraBex.Mvc.Vortaltests.Models
{
    [Serializable()]
    public class EmpModelValidator : EmpModelValidatorGenerated
    {
        public EmpModelValidator()
        {
        }
    }
}
