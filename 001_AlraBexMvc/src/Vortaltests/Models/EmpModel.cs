/*
 * Concrete employee model; all fields, dirty tracking and cloning come from EmpModelGenerated.
 */
using System;
using AlraBex.Mvc.Vortaltests.Models.Generated;
namespace AlraBex.Mvc.Vortaltests.Models
{
    [Serializable()]
    public class EmpModel : EmpModelGenerated
    {
        public EmpModel()
        {
        }
    }
}
