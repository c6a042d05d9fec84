/*
 * Holds one employee search result as child value nodes: user name, name, task name and an Int64
 * id. The constructor creates and attaches each child, then sets the validator. IsDirty reports a
 * change when the base or any of the four children is dirty.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using AlraBex.Mvc.Vortaltests.Models;

namespace AlraBex.Mvc.Vortaltests.Models.Generated
{
[Serializable]
public abstract class EmployeeSearchQueryResultSetModelGenerated : Fenlalio.CommonLibrary.MvcLib.Models.MVCModelBase
{
    StringValueNode _userName;
    public virtual StringValueNode UserName
    {
        get { return _userName; }
        protected set { _userName = value; }
    }

    StringValueNode _name;
    public virtual StringValueNode Name
    {
        get { return _name; }
        protected set { _name = value; }
    }

    StringValueNode _taskName;
    public virtual StringValueNode TaskName
    {
        get { return _taskName; }
        protected set { _taskName = value; }
    }

    Int64ValueNode _id;
    public virtual Int64ValueNode Id
    {
        get { return _id; }
        protected set { _id = value; }
    }

    public EmployeeSearchQueryResultSetModelGenerated()       : base()
    {
        UserName = new StringValueNode();
        this.AddChildNode(UserName);
        Name = new StringValueNode();
        this.AddChildNode(Name);
        TaskName = new StringValueNode();
        this.AddChildNode(TaskName);
        Id = new Int64ValueNode();
        this.AddChildNode(Id);

        Validator = new EmployeeSearchQueryResultSetModelValidator();
    }
    public override bool IsDirty
    {
        get
        {
            // Uses the backing fields, so a property overridden in a subclass does not change
            // which nodes are checked, and all four must be non-null.
            return (base.IsDirty || _userName.IsDirty || _name.IsDirty || _taskName.IsDirty || _id.IsDirty);
        }
    }
}
}
