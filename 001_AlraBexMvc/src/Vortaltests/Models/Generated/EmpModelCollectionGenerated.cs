/*
 * Abstract base for EmpModelCollection: a plain NodeBase tree node whose children are EmpModel
 * instances.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

namespace AlraBex.Mvc.Vortaltests.Models.Generated
{
    [Serializable()]
    public abstract class EmpModelCollectionGenerated : NodeBase<EmpModel>
    {
        protected EmpModelCollectionGenerated()
            : base()
        {
        }
    }
}
