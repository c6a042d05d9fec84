namespace AlraBex.Mvc.Vortaltests.Models.Generated
{
 using AlraBex.Mvc.Vortaltests.Models;
 using System;
 using Fenlalio.CommonLibrary.MvcLib.Models;
 using Fenlalio.CommonLibrary.MvcLib.TreeModel;
 using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

/// <summary>
///     Container For EmployeeEditModel
///     File is automatically genarated by Vortal Entity Framework
/// </summary>
[Serializable]
public abstract class EmployeeEditModelGenerated : MVCInstanceModelBase
{
    private EmployeeEditInitActionEnum? _initAction;
    private EmpModelValueNodeCollectionValueNode _employeeList;
    private EmpModelValueNode _currentEmployee;
    private Int64ValueNode _currentEmployeeId;
    
    /// <summary>
    /// The step manager is not created in the constructor and may stay null until a caller sets it.
    /// </summary>
    private MVCStepManager _stepManager;

    /// <summary>
    /// Gets or sets the InitAction
    /// </summary>
    public EmployeeEditInitActionEnum InitAction
    {
        get
        {
            if (!_initAction.HasValue)
            {
            	// An unset action is stored as View on first read.
            	_initAction = EmployeeEditInitActionEnum.View;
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
    public EmployeeEditPerspectiveEnum CurrentPerspective
    {
        get
        {
            if (!_enumCurrentPerspective.HasValue)
            {
                // Default is returned without storing it.
                return EmployeeEditPerspectiveEnum.Default;
            }
            return _enumCurrentPerspective.Value;
        }

        set
        {
            _enumCurrentPerspective = value;
        }
    }

    /// <summary>
    /// Gets or sets the EmployeeList
    /// </summary>
    public virtual EmpModelValueNodeCollectionValueNode EmployeeList
    {
        get
        {
            return _employeeList;
        }

        protected set
        {
            _employeeList = value;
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
    /// Gets or sets the CurrentEmployeeId
    /// </summary>
    public virtual Int64ValueNode CurrentEmployeeId
    {
        get
        {
            return _currentEmployeeId;
        }

        protected set
        {
            _currentEmployeeId = value;
        }
    }

    /// <summary>
    /// Gets or sets the StepManager
    /// </summary>
    public virtual MVCStepManager StepManager
    {
        get
        {
            return _stepManager;
        }

        set
        {
            _stepManager = value;
        }
    }

    /// <summary>
    /// Gets a value indicating whether this instance is dirty. Dirty means that node is modified.
    /// </summary>
    public override System.Boolean IsDirty
    {
        get
        {
            // StepManager is not a child node, so its changes never make the model dirty.
            return base.IsDirty || _employeeList.IsDirty || _currentEmployee.IsDirty || _currentEmployeeId.IsDirty;
        }
    }
    private EmployeeEditPerspectiveEnum? _enumCurrentPerspective = null;

    /// <summary>
    /// Initializes a new instance of <see cref="EmployeeEditModelGenerated" /> class.
    /// </summary>
    public EmployeeEditModelGenerated(EmployeeEditInitActionEnum? initAction, EmployeeEditPerspectiveEnum? initPerspective)
    {
        // Null arguments are allowed and defaulted by the getters.
        _initAction = initAction;
        _enumCurrentPerspective = initPerspective;
        // The node name is fixed, so it identifies this screen model in the tree.
        NodeId = new NodeIdentifier() { Name = "EmployeeEditModel", Owner = this };
        // Children must be created here, since IsDirty dereferences each one.
        EmployeeList = new EmpModelValueNodeCollectionValueNode();
        AddChildNode(EmployeeList);
        CurrentEmployee = new EmpModelValueNode();
        AddChildNode(CurrentEmployee);
        CurrentEmployeeId = new Int64ValueNode();
        AddChildNode(CurrentEmployeeId);
        // Set after all children are registered.
        Validator = new EmployeeEditModelValidator();
    }

}
}
