/*
 * Wraps one RoleModel as a value node; the second constructor hands the given model straight to
 * the generated base constructor.
 */
using System;
using AlraBex.Mvc.Vortaltests.Models.Generated;
namespace AlraBex.Mvc.Vortaltests.Models
{
    [Serializable()]
    public class RoleModelValueNode : RoleModelValueNodeGenerated
    {
        public RoleModelValueNode()
        {
        }

        public RoleModelValueNode(RoleModel value)
            : base(value)
        {
        }
    }
}
