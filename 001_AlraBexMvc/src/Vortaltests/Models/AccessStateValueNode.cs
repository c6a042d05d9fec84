/*
 * Wraps a nullable AccessStateDataContract enum as a tree value node that can be compared with an
 * enum name string. The == and != operators treat a null node, a node without a value and a blank
 * string as the same "empty" state; a non-blank string is parsed as an enum name and compared with
 * the stored value.
 */
namespace AlraBex.Mvc.Vortaltests.Models
{
 using AlraBex.Services.Contracts.Vortaltests;
 using System;
 using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

/// <summary>
/// Class that Represents AccessState Value Node.
/// </summary>
[Serializable]
public class AccessStateValueNode : EnumValueNodeBase<AccessStateDataContract> 
{
    public AccessStateValueNode() : base() { }

    public AccessStateValueNode(AccessStateDataContract value) : base(value) { }

    /// <summary>
    /// Override of == operator
    /// </summary>
    public static Boolean operator == (AccessStateValueNode v1, String v2)
    {
        if (!Object.ReferenceEquals(v1, null))
        {
            if (v1.Value != null)
            {
                if (!String.IsNullOrWhiteSpace(v2))
                {
                    // Enum.Parse throws on a string that names no member or differs in case,
                    // rather than returning false.
                    return (v1.Value.Value).Equals((AccessStateDataContract)Enum.Parse(typeof(AccessStateDataContract), v2));
                }
                else
                {
                    return false;
                }
            }
        }

        // Reached when the node is null or holds no value, so it equals only a null, empty or
        // whitespace string.
        if (String.IsNullOrWhiteSpace(v2))
        {
            return true;
        }
        else
        {
            return false;
        }
    }

    /// <summary>
    /// Override of != operator
    /// </summary>
    public static Boolean operator != (AccessStateValueNode v1, String v2)
    {
        if (!Object.ReferenceEquals(v1, null))
        {
            if (v1.Value != null)
            {
                if (!String.IsNullOrWhiteSpace(v2))
                {
                    return !(v1.Value.Value).Equals((AccessStateDataContract)Enum.Parse(typeof(AccessStateDataContract), v2));
                }
                else
                {
                    return true;
                }
            }
        }

        // Mirrors ==: an empty node differs only from a non-blank string.
        if (!String.IsNullOrWhiteSpace(v2))
        {
            return true;
        }
        else
        {
            return false;
        }
    }

    /// <summary>
    /// Equals and GetHashCode keep the base behaviour and never use the string comparison.
    /// </summary>
    public override Boolean Equals(Object obj)
    {
        return base.Equals(obj);
    }

    public override Int32 GetHashCode()
    {
        return base.GetHashCode();
    }

}
}
