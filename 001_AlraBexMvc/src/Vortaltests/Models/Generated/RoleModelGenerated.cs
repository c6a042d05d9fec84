/*
 * Defines the role entity model as a tree node with a single RoleType enum child, registered in
 * the constructor with a RoleModelValidator attached. IsDirty adds that child's flag to the base
 * flag, and Clone(bool) copies the role type and id into a new RoleModel, optionally marked new
 * with a freshly generated id.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.Models;


namespace AlraBex.Mvc.Vortaltests.Models.Generated
{
    [Serializable()]
    public abstract class RoleModelGenerated : MVCEntityModelBase
    {
        private RoleTypeValueNode _roleType;

        public virtual RoleTypeValueNode RoleType
        {
            get { return _roleType; }
            protected set { _roleType = value; }
        }

        public override bool IsDirty
        {
            get
            {
                return base.IsDirty ||
                _roleType.IsDirty ;
            }
        }

        public RoleModelGenerated() : base()
        {
            this.RoleType = new RoleTypeValueNode();
            this.AddChildNode(this.RoleType);
            this.Validator = new RoleModelValidator();
        }

        public override object Clone()
        {
            return Clone(false);
        }

        /// <summary>
        /// Unlike the employee clone, the id is copied after the role type; nothing in this model
        /// reads the id, so the order has no effect.
        /// </summary>
        public virtual RoleModel Clone(bool markAsNew)
        {
            RoleModel newObject = new RoleModel();
            newObject.RoleType.Value = this.RoleType.Value;
            newObject.Id.Value = this.Id.Value;
            // With markAsNew true, the copied id is replaced at once by a generated Id node, so
            // only the role type carries over from the source.
            if (markAsNew)
            {
                newObject.MarkNew();
                newObject.Id = MVCEntityModelBase.GenerateRandomId();
            }
            return newObject;
        }

    }
}
