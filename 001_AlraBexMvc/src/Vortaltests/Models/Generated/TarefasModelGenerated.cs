/*
 * Defines the TarefasModel task entity as a tree node with a task name, a category id and a
 * wrapped categorization model, each a child node registered in the constructor along with a
 * TarefasModelValidator. IsDirty combines the base flag with all three children, and Clone(bool)
 * copies the values into a new TarefasModel, cloning the category rather than sharing it and
 * optionally marking the copy new with a freshly generated id.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.Models;
using NextWay.CommonBusiness.Mvc.Categories.Models.Generated;

namespace AlraBex.Mvc.Vortaltests.Models.Generated
{
    [Serializable()]
    public abstract class TarefasModelGenerated : MVCEntityModelBase
    {
        private StringValueNode _taskName;
        private Int64ValueNode _categoryId;
        private CategorizationModelValueNode _virtualCategory;

        public virtual StringValueNode TaskName
        {
            get { return _taskName; }
            protected set { _taskName = value; }
        }

        public virtual Int64ValueNode CategoryId
        {
            get { return _categoryId; }
            protected set { _categoryId = value; }
        }

        public virtual CategorizationModelValueNode VirtualCategory
        {
            get
            {
                return _virtualCategory;
            }
            protected set
            {
                // Only the reference is swapped; unlike Tasks on the employee model, there are no
                // events to move to the new node.
                if (!ReferenceEquals(_virtualCategory, value))
                {
                    _virtualCategory = value;
                }
            }
        }

        public override bool IsDirty
        {
            get
            {
                // The three fields are read directly, so each must still hold a node, as the
                // constructor sets up.
                return base.IsDirty ||
                _taskName.IsDirty ||
                _categoryId.IsDirty ||
                _virtualCategory.IsDirty ;
            }
        }

        public TarefasModelGenerated() : base()
        {
            this.TaskName = new StringValueNode();
            this.AddChildNode(this.TaskName);
            this.CategoryId = new Int64ValueNode();
            this.AddChildNode(this.CategoryId);
            this.VirtualCategory = new CategorizationModelValueNode();
            this.AddChildNode(this.VirtualCategory);
            this.Validator = new TarefasModelValidator();
        }

        public override object Clone()
        {
            return Clone(false);
        }

        public virtual TarefasModel Clone(bool markAsNew)
        {
            TarefasModel newObject = new TarefasModel();
            newObject.TaskName.Value = this.TaskName.Value;
            newObject.CategoryId.Value = this.CategoryId.Value;
            // The category is cloned through CategorizationModelGenerated with the same markAsNew
            // flag; a valueless category leaves the copy's value null rather than sharing an
            // instance.
            newObject.VirtualCategory.Value = this.VirtualCategory.HasValue ? ((CategorizationModelGenerated)this.VirtualCategory.Value).Clone(markAsNew) : null;
            // Here the id is set after the other fields, since nothing in this model links to it.
            newObject.Id.Value = this.Id.Value;
            if (markAsNew)
            {
                newObject.MarkNew();
                newObject.Id = MVCEntityModelBase.GenerateRandomId();
            }
            return newObject;
        }

    }
}
