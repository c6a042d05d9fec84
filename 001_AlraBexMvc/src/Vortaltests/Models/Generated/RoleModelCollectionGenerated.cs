/*
 * Abstract base for RoleModelCollection: a plain NodeBase tree node whose children are RoleModel
 * instances.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

namespace AlraBex.Mvc.Vortaltests.Models.Generated
{
    [Serializable()]
    public abstract class RoleModelCollectionGenerated : NodeBase<RoleModel>
    {
        protected RoleModelCollectionGenerated()
            : base()
        {
        }
    }
}
