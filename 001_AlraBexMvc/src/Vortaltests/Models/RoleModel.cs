/*
 * Concrete role model; its RoleType child, dirty tracking and cloning come from
 * RoleModelGenerated.
 */
using System;
using AlraBex.Mvc.Vortaltests.Models.Generated;
namespace AlraBex.Mvc.Vortaltests.Models
{
    [Serializable()]
    public class RoleModel : RoleModelGenerated
    {
        public RoleModel()
        {
        }
    }
}
