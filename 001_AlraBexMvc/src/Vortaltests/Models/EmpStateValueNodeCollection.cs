/*
 * Collection of EmpStateValueNode items whose primitive values are nullable EmpStateDataContract,
 * with all behaviour from PrimitiveValueNodeCollectionBase.
 */
using AlraBex.Services.Contracts.Vortaltests;
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace AlraBex.Mvc.Vortaltests.Models
{
    [Serializable()]
    public class EmpStateValueNodeCollection : PrimitiveValueNodeCollectionBase<EmpStateValueNode, EmpStateDataContract?>
    {
        public EmpStateValueNodeCollection()
        {
        }
    }
}
