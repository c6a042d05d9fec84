/*
 * Abstract base giving EmpModelValueNodeCollectionValueNode its behaviour from
 * MVCEntityModelValueNodeCollectionBase, typed to EmpModelValueNode items that wrap EmpModel.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.Models;

namespace AlraBex.Mvc.Vortaltests.Models.Generated
{
    [Serializable()]
    public abstract class EmpModelValueNodeCollectionValueNodeGenerated : MVCEntityModelValueNodeCollectionBase<EmpModelValueNode, EmpModel>
    {
        protected EmpModelValueNodeCollectionValueNodeGenerated()
            : base()
        {
        }
    }
}
