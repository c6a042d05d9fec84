/*
 * Wraps one EmpModel as a value node; the second constructor hands the given model straight to the
 * generated base constructor.
 */
using System;
using AlraBex.Mvc.Vortaltests.Models.Generated;
namespace AlraBex.Mvc.Vortaltests.Models
{
    [Serializable()]
    public class EmpModelValueNode : EmpModelValueNodeGenerated
    {
        public EmpModelValueNode()
        {
        }

        public EmpModelValueNode(EmpModel value)
            : base(value)
        {
        }
    }
}
