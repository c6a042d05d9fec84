/*
 * Collection of RoleTypeValueNode items whose primitive values are nullable RoleTypeDataContract,
 * with all behaviour from PrimitiveValueNodeCollectionBase.
 */
using AlraBex.Services.Contracts.Vortaltests;
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace AlraBex.Mvc.Vortaltests.Models
{
    [Serializable()]
    public class RoleTypeValueNodeCollection : PrimitiveValueNodeCollectionBase<RoleTypeValueNode, RoleTypeDataContract?>
    {
        public RoleTypeValueNodeCollection()
        {
        }
    }
}
