/*
 * Abstract base giving RoleModelValueNodeCollectionValueNode its behaviour from
 * MVCEntityModelValueNodeCollectionBase, typed to RoleModelValueNode items that wrap RoleModel.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.Models;

namespace AlraBex.Mvc.Vortaltests.Models.Generated
{
    [Serializable()]
    public abstract class RoleModelValueNodeCollectionValueNodeGenerated : MVCEntityModelValueNodeCollectionBase<RoleModelValueNode, RoleModel>
    {
        protected RoleModelValueNodeCollectionValueNodeGenerated()
            : base()
        {
        }
    }
}
