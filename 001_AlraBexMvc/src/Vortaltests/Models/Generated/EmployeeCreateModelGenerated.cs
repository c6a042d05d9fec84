namespace AlraBex.Mvc.Vortaltests.Models.Generated
{
 using AlraBex.Mvc.Vortaltests.Models;
 using System;
 using Fenlalio.CommonLibrary.MvcLib.Models;
 using Fenlalio.CommonLibrary.MvcLib.TreeModel;
 using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

/// <summary>
///     Container For EmployeeCreateModel
///     File is automatically genarated by Vortal Entity Framework
/// </summary>
[Serializable]
public abstract class EmployeeCreateModelGenerated : MVCInstanceModelBase
{
    private EmployeeCreateInitActionEnum? _initAction;
    private EmpModelValueNode _currentEmployee;
    private RoleModelValueNodeCollectionValueNode _rolesList;
    private TaskModelValueNode _currentTask;
    private TaskCategoriesValueNodeCollection _tasksEnum;
    private StringValueNode _passwordText;

    /// <summary>
    /// Gets or sets the InitAction
    /// </summary>
    public EmployeeCreateInitActionEnum InitAction
    {
        get
        {
            if (!_initAction.HasValue)
            {
            	// An unset action defaults to View and is stored, so later reads keep returning
            	// View.
            	_initAction = EmployeeCreateInitActionEnum.View;
            }
            return _initAction.Value;
        }

        set
        {
            _initAction = value;
        }
    }

    /// <summary>
    /// Gets or sets the CurrentPerspective
    /// </summary>
    public EmployeeCreatePerspectiveEnum CurrentPerspective
    {
        get
        {
            if (!_enumCurrentPerspective.HasValue)
            {
                // Unlike InitAction, the default is returned but not stored, so the field stays
                // null.
                return EmployeeCreatePerspectiveEnum.Default;
            }
            return _enumCurrentPerspective.Value;
        }

        set
        {
            _enumCurrentPerspective = value;
        }
    }

    /// <summary>
    /// Gets or sets the CurrentEmployee
    /// </summary>
    public virtual EmpModelValueNode CurrentEmployee
    {
        get
        {
            return _currentEmployee;
        }

        protected set
        {
            _currentEmployee = value;
        }
    }

    /// <summary>
    /// Gets or sets the RolesList
    /// </summary>
    public virtual RoleModelValueNodeCollectionValueNode RolesList
    {
        get
        {
            return _rolesList;
        }

        protected set
        {
            _rolesList = value;
        }
    }

    /// <summary>
    /// Gets or sets the CurrentTask
    /// </summary>
    public virtual TaskModelValueNode CurrentTask
    {
        get
        {
            return _currentTask;
        }

        protected set
        {
            _currentTask = value;
        }
    }

    /// <summary>
    /// Gets or sets the TasksEnum
    /// </summary>
    public virtual TaskCategoriesValueNodeCollection TasksEnum
    {
        get
        {
            return _tasksEnum;
        }

        protected set
        {
            _tasksEnum = value;
        }
    }

    /// <summary>
    /// Gets or sets the PasswordText
    /// </summary>
    public virtual StringValueNode PasswordText
    {
        get
        {
            return _passwordText;
        }

        protected set
        {
            _passwordText = value;
        }
    }

    /// <summary>
    /// Gets a value indicating whether this instance is dirty. Dirty means that node is modified.
    /// </summary>
    public override System.Boolean IsDirty
    {
        get
        {
            // Whether the screen changed depends only on its child nodes; InitAction and the
            // perspective do not count.
            return base.IsDirty || _currentEmployee.IsDirty || _rolesList.IsDirty || _currentTask.IsDirty || _tasksEnum.IsDirty || _passwordText.IsDirty;
        }
    }
    /// <summary>
    /// Declared after the constructor, but its null initializer still runs before the constructor
    /// body.
    /// </summary>
    private EmployeeCreatePerspectiveEnum? _enumCurrentPerspective = null;

    /// <summary>
    /// Initializes a new instance of <see cref="EmployeeCreateModelGenerated" /> class.
    /// </summary>
    public EmployeeCreateModelGenerated(EmployeeCreateInitActionEnum? initAction, EmployeeCreatePerspectiveEnum? initPerspective)
    {
        // Null arguments are allowed; the getters then supply View and Default.
        _initAction = initAction;
        _enumCurrentPerspective = initPerspective;
        // The node name is fixed, so it identifies this screen model in the tree.
        NodeId = new NodeIdentifier() { Name = "EmployeeCreateModel", Owner = this };
        // Every child is created and registered here, because IsDirty reads them all without a
        // null check.
        CurrentEmployee = new EmpModelValueNode();
        AddChildNode(CurrentEmployee);
        RolesList = new RoleModelValueNodeCollectionValueNode();
        AddChildNode(RolesList);
        CurrentTask = new TaskModelValueNode();
        AddChildNode(CurrentTask);
        TasksEnum = new TaskCategoriesValueNodeCollection();
        AddChildNode(TasksEnum);
        PasswordText = new StringValueNode();
        AddChildNode(PasswordText);
        // Set last so it is attached after every child exists.
        Validator = new EmployeeCreateModelValidator();
    }

}
}
