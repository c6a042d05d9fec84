/*
 * Concrete collection of employee models, inheriting its NodeBase child-list behaviour from
 * EmpModelCollectionGenerated.
 */
using System;
using AlraBex.Mvc.Vortaltests.Models.Generated;
namespace AlraBex.Mvc.Vortaltests.Models
{
    [Serializable()]
    public class EmpModelCollection : EmpModelCollectionGenerated
    {
        public EmpModelCollection()
        {
        }
    }
}
