/*
 * Concrete collection of role models, inheriting its NodeBase child-list behaviour from
 * RoleModelCollectionGenerated.
 */
using System;
using AlraBex.Mvc.Vortaltests.Models.Generated;
namespace AlraBex.Mvc.Vortaltests.Models
{
    [Serializable()]
    public class RoleModelCollection : RoleModelCollectionGenerated
    {
        public RoleModelCollection()
        {
        }
    }
}
