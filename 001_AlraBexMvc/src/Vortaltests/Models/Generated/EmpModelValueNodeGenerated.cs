/*
 * Abstract base for EmpModelValueNode over MVCEntityModelValueNodeBase of EmpModel; both the empty
 * constructor and the one taking a model just forward to the base.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

namespace AlraBex.Mvc.Vortaltests.Models.Generated
{
    [Serializable()]
    public abstract class EmpModelValueNodeGenerated : MVCEntityModelValueNodeBase<EmpModel>
    {
        public EmpModelValueNodeGenerated()
            : base()
        {
        }

        public EmpModelValueNodeGenerated(EmpModel value)
            : base(value)
        {
        }
    }
}
