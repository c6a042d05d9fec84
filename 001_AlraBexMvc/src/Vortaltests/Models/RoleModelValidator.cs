/*
 * Concrete validator for RoleModel; its OnValidate comes from RoleModelValidatorGenerated, which
 * adds no checks and returns true.
 */
using System;
using AlraBex.Mvc.Vortaltests.Models.Generated;
namespace AlraBex.Mvc.Vortaltests.Models
{
    [Serializable()]
    public class RoleModelValidator : RoleModelValidatorGenerated
    {
        public RoleModelValidator()
        {
        }
    }
}
