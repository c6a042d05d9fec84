/*
 * Defines the employee entity model as a tree node with name, user name, binary password, current
 * role id and a collection of task nodes, each a child value node registered in the constructor.
 * The Tasks property keeps each task's OwnerId in step with this employee's id through the
 * collection's add and remove events, unhooking the old collection and hooking the new one
 * whenever the node is replaced. IsDirty combines the base flag with every child's flag, and
 * Clone(bool) copies all five values plus the id into a new EmpModel, optionally as a new entity
 * with a freshly generated id.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.Models;


namespace AlraBex.Mvc.Vortaltests.Models.Generated
{
    [Serializable()]
    public abstract class EmpModelGenerated : MVCEntityModelBase
    {
        private StringValueNode _name;
        private StringValueNode _userName;
        private BinaryValueNode _password;
        private Int64ValueNode _currentRoleId;
        /// <summary>
        /// Wrapped task collection; assign it only through Tasks so the owner-linking handlers move
        /// with it.
        /// </summary>
        private TaskModelValueNodeCollectionValueNode _tasks;

        public virtual StringValueNode Name
        {
            get { return _name; }
            protected set { _name = value; }
        }

        public virtual StringValueNode UserName
        {
            get { return _userName; }
            protected set { _userName = value; }
        }

        public virtual BinaryValueNode Password
        {
            get { return _password; }
            protected set { _password = value; }
        }

        public virtual Int64ValueNode CurrentRoleId
        {
            get { return _currentRoleId; }
            protected set { _currentRoleId = value; }
        }

        public virtual TaskModelValueNodeCollectionValueNode Tasks
        {
            get
            {
                return _tasks;
            }
            protected set
            {
                // Assigning the same instance does nothing, so handlers are never attached twice
                // to one collection.
                if (!ReferenceEquals(_tasks, value))
                {
                    // The old collection is detached first, so tasks later added to or removed
                    // from it no longer rewrite OwnerId for this employee.
                    if (_tasks != null)
                    {
                        _tasks.AddedValueItem -= TasksOnAddedValueItem;
                        _tasks.RemovedValueItem -= TasksOnRemovedValueItem;
                    }
                    _tasks = value;
                    // A null value leaves the property with no handlers attached.
                    if (_tasks != null)
                    {
                        _tasks.AddedValueItem += TasksOnAddedValueItem;
                        _tasks.RemovedValueItem += TasksOnRemovedValueItem;
                    }
                }
            }
        }
        /// <summary>
        /// A task removed from Tasks is unlinked by setting its OwnerId to null.
        /// </summary>
        private void TasksOnRemovedValueItem(TaskModelValueNode childNode)
        {
            childNode.Value.OwnerId.Value = default(System.Int64?);
        }

        /// <summary>
        /// A task added to Tasks takes this employee's current id as OwnerId; the value is read at
        /// add time, so a later change to Id is not pushed to tasks already in the list.
        /// </summary>
        private void TasksOnAddedValueItem(TaskModelValueNode childNode)
        {
            childNode.Value.OwnerId.Value = this.Id.Value;
        }

        /// <summary>
        /// True when the base or any of the five child nodes reports changes; the fields are read
        /// directly, so each must hold a node, as the constructor sets up.
        /// </summary>
        public override bool IsDirty
        {
            get
            {
                return base.IsDirty ||
                _name.IsDirty ||
                _userName.IsDirty ||
                _password.IsDirty ||
                _currentRoleId.IsDirty ||
                _tasks.IsDirty ;
            }
        }

        /// <summary>
        /// Each child is created, assigned through its property so Tasks hooks its events, and then
        /// registered with AddChildNode; the validator is attached last.
        /// </summary>
        public EmpModelGenerated() : base()
        {
            this.Name = new StringValueNode();
            this.AddChildNode(this.Name);
            this.UserName = new StringValueNode();
            this.AddChildNode(this.UserName);
            this.Password = new BinaryValueNode();
            this.AddChildNode(this.Password);
            this.CurrentRoleId = new Int64ValueNode();
            this.AddChildNode(this.CurrentRoleId);
            this.Tasks = new TaskModelValueNodeCollectionValueNode();
            this.AddChildNode(this.Tasks);
            this.Validator = new EmpModelValidator();
        }

        public override object Clone()
        {
            return Clone(false);
        }

        /// <summary>
        /// Builds a separate EmpModel from this one: scalar values are assigned through Value, and
        /// tasks are cloned into a fresh NodeBase rather than shared with the source.
        /// </summary>
        public virtual EmpModel Clone(bool markAsNew)
        {
            EmpModel newObject = new EmpModel();
            // The id is copied first, and replaced at once when the copy is marked new, so adding
            // the tasks below links them to the final id.
            newObject.Id.Value = this.Id.Value;
            if (markAsNew)
            {
                newObject.MarkNew();
                // The whole Id node is replaced with the generated one, not just its value.
                newObject.Id = MVCEntityModelBase.GenerateRandomId();
            }
            newObject.Name.Value = this.Name.Value;
            newObject.UserName.Value = this.UserName.Value;
            newObject.Password.Value = this.Password.Value;
            newObject.CurrentRoleId.Value = this.CurrentRoleId.Value;
            // An empty or valueless task list is skipped, leaving the copy's Tasks as its
            // constructor made it.
            if (this.Tasks.HasValue && this.Tasks.Value.ChildNodesCount > 0)
            {
                newObject.Tasks.Value = new NodeBase<TaskModelValueNode>();
                foreach (TaskModelValueNode childNode in this.Tasks.Value)
                {
                    // Each task is cloned with the same markAsNew flag and wrapped in a fresh
                    // TaskModelValueNode before being added.
                    newObject.Tasks.Value.AddChildNode(new TaskModelValueNode(childNode.Value.Clone(markAsNew)));
                }
            }
            return newObject;
        }

    }
}
