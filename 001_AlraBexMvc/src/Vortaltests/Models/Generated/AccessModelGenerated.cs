namespace AlraBex.Mvc.Vortaltests.Models.Generated
{
 using AlraBex.Mvc.Vortaltests.Models;
 using System;
 using Fenlalio.CommonLibrary.MvcLib.Models;
 using Fenlalio.CommonLibrary.MvcLib.TreeModel;
 using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

/// <summary>
///     Container For AccessModel
///     File is automatically genarated by Vortal Entity Framework
/// </summary>
[Serializable]
public abstract class AccessModelGenerated : MVCEntityModelBase
{
    private StringValueNode _userName;
    private BinaryValueNode _password;
    private AccessStateValueNode _accessState;

    /// <summary>
    /// Gets or sets the UserName
    /// </summary>
    public virtual StringValueNode UserName
    {
        get
        {
            return _userName;
        }

        protected set
        {
            _userName = value;
        }
    }

    /// <summary>
    /// Gets or sets the Password
    /// </summary>
    public virtual BinaryValueNode Password
    {
        get
        {
            return _password;
        }

        protected set
        {
            _password = value;
        }
    }

    /// <summary>
    /// Gets or sets the AccessState
    /// </summary>
    public virtual AccessStateValueNode AccessState
    {
        get
        {
            return _accessState;
        }

        protected set
        {
            _accessState = value;
        }
    }

    /// <summary>
    /// Gets a value indicating whether this instance is dirty. Dirty means that node is modified.
    /// </summary>
    public override System.Boolean IsDirty
    {
        get
        {
            // Any child left null throws here, so every node created in the constructor must stay
            // assigned.
            return base.IsDirty || _userName.IsDirty || _password.IsDirty || _accessState.IsDirty;
        }
    }

    /// <summary>
    /// Initializes a new instance of <see cref="AccessModelGenerated" /> class.
    /// </summary>
    public AccessModelGenerated()
    {
        // Each value node is registered as a child so the tree tracks and validates it along with
        // this model.
        UserName = new StringValueNode();
        AddChildNode(UserName);
        Password = new BinaryValueNode();
        AddChildNode(Password);
        AccessState = new AccessStateValueNode();
        AddChildNode(AccessState);
        // Assigned after the children exist, so the validator always sees a complete node set.
        Validator = new AccessModelValidator();
    }

    public override Object Clone()
    {
        // The plain clone keeps the same Id and state, so it stands for the same record.
        return Clone(false);
    }

    public virtual AccessModel Clone(Boolean markAsNew)
    {
        // Builds the concrete subclass, so a subclass with more fields loses them unless it
        // overrides this method.
        AccessModel clone = new AccessModel();
        clone.UserName.Value = UserName.Value;
        clone.Password.Value = Password.Value;
        clone.AccessState.Value = AccessState.Value;
        // The Id is copied first and only replaced when a new record is wanted.
        clone.Id.Value = Id.Value;
        if (markAsNew)
        {
            // With markAsNew, the copy is marked new and gets a random Id, so saving it cannot
            // overwrite the source.
            clone.MarkNew();
            clone.Id = GenerateRandomId();
        }

        return clone;
    }

}
}
