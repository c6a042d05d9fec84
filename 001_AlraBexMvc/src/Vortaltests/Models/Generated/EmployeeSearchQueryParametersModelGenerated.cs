/*
 * Holds the employee search criteria as child value nodes: user name, name, task name, Int64 start
 * and end indexes, and the sort order parameter. The constructor creates and attaches each child,
 * then sets the validator. IsDirty reports a change when the base or any of these children is
 * dirty.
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
public abstract class EmployeeSearchQueryParametersModelGenerated : MVCManSearchQueryParametersModelBase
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

    Int64ValueNode _startIdx;
    public virtual Int64ValueNode StartIdx
    {
        get { return _startIdx; }
        protected set { _startIdx = value; }
    }

    Int64ValueNode _endIdx;
    public virtual Int64ValueNode EndIdx
    {
        get { return _endIdx; }
        protected set { _endIdx = value; }
    }

    /// <summary>
    /// Sort order node whose string operators parse the text as an
    /// EmployeeSearchOrderParamDataContract member before comparing.
    /// </summary>
    EmployeeSearchOrderParamValueNode _orderParam;
    public virtual EmployeeSearchOrderParamValueNode OrderParam
    {
        get { return _orderParam; }
        protected set { _orderParam = value; }
    }

    public EmployeeSearchQueryParametersModelGenerated()       : base()
    {
        UserName = new StringValueNode();
        this.AddChildNode(UserName);
        Name = new StringValueNode();
        this.AddChildNode(Name);
        TaskName = new StringValueNode();
        this.AddChildNode(TaskName);
        StartIdx = new Int64ValueNode();
        this.AddChildNode(StartIdx);
        EndIdx = new Int64ValueNode();
        this.AddChildNode(EndIdx);
        OrderParam = new EmployeeSearchOrderParamValueNode();
        this.AddChildNode(OrderParam);

        // EmployeeSearchQueryParametersModelValidator adds nothing, so its generated OnValidate
        // passes every parameter set.
        Validator = new EmployeeSearchQueryParametersModelValidator();
    }
    public override bool IsDirty
    {
        get
        {
            // Reads the fields directly, so all six must be non-null, as the constructor ensures.
            return (base.IsDirty || _userName.IsDirty || _name.IsDirty || _taskName.IsDirty || _startIdx.IsDirty || _endIdx.IsDirty || _orderParam.IsDirty);
        }
    }
}
}
