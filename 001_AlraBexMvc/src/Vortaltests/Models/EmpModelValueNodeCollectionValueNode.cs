/*
 * Concrete value node holding a collection of EmpModelValueNode items, with all behaviour taken
 * from its generated base.
 */
using System;
using AlraBex.Mvc.Vortaltests.Models.Generated;
namespace AlraBex.Mvc.Vortaltests.Models
{
    [Serializable()]
    public class EmpModelValueNodeCollectionValueNode : EmpModelValueNodeCollectionValueNodeGenerated
    {
        public EmpModelValueNodeCollectionValueNode()
        {
        }
    }
}
