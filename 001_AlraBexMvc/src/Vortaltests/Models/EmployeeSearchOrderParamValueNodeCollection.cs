/*
 * Typed collection of EmployeeSearchOrderParamValueNode entries whose values are the nullable
 * order enum, with all behaviour inherited from PrimitiveValueNodeCollectionBase.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace AlraBex.Mvc.Vortaltests.Models
{
    [Serializable]
    public class EmployeeSearchOrderParamValueNodeCollection : PrimitiveValueNodeCollectionBase<EmployeeSearchOrderParamValueNode, AlraBex.Services.Contracts.Vortaltests.EmployeeSearchOrderParamDataContract?>
    {
    }
}
