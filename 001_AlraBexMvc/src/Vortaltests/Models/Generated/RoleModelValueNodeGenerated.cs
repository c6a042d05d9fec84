/*
 * Abstract base for RoleModelValueNode over MVCEntityModelValueNodeBase of RoleModel; both the
 * empty constructor and the one taking a model just forward to the base.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

namespace AlraBex.Mvc.Vortaltests.Models.Generated
{
    [Serializable()]
    public abstract class RoleModelValueNodeGenerated : MVCEntityModelValueNodeBase<RoleModel>
    {
        public RoleModelValueNodeGenerated()
            : base()
        {
        }

        public RoleModelValueNodeGenerated(RoleModel value)
            : base(value)
        {
        }
    }
}
