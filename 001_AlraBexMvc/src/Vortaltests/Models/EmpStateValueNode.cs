/*
 * Holds a nullable EmpStateDataContract value and lets it be compared with an enum member name
 * given as a string, in either direction.
 */
using System;
using AlraBex.Services.Contracts.Vortaltests;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace AlraBex.Mvc.Vortaltests.Models
{
    [Serializable()]
    public class EmpStateValueNode : EnumValueNodeBase<EmpStateDataContract>
    {
        public EmpStateValueNode()
        {
        }

        public EmpStateValueNode(EmpStateDataContract value)
            : base(value)
        {
        }

        /// <summary>
        /// A null node, or a node without a value, equals only a null, empty or whitespace string.
        /// Otherwise the string goes through Enum.Parse, so a name that is not a member throws
        /// rather than returning false, and a numeric string is parsed too; e.g. a valueless node
        /// compared with "  " gives true.
        /// </summary>
        public static bool operator ==(EmpStateValueNode v1, string v2)
        {
            if (!ReferenceEquals(v1, null) && v1.Value.HasValue)
            {
                return !string.IsNullOrWhiteSpace(v2) &&
                    v1.Value.Value.Equals((EmpStateDataContract)Enum.Parse(typeof(EmpStateDataContract), v2));
            }
            return string.IsNullOrWhiteSpace(v2);
        }

        /// <summary>
        /// Mirrors == case by case, so for every input the two operators give opposite answers, and
        /// an unknown name throws here as well.
        /// </summary>
        public static bool operator !=(EmpStateValueNode v1, string v2)
        {
            if (!ReferenceEquals(v1, null) && v1.Value.HasValue)
            {
                return string.IsNullOrWhiteSpace(v2) ||
                    !v1.Value.Value.Equals((EmpStateDataContract)Enum.Parse(typeof(EmpStateDataContract), v2));
            }
            return !string.IsNullOrWhiteSpace(v2);
        }

        /// <summary>
        /// GetHashCode and Equals are overridden alongside the custom operators but only forward to
        /// EnumValueNodeBase, so object equality is unchanged.
        /// </summary>
        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        public override bool Equals(object obj)
        {
            return base.Equals(obj);
        }
    }
}
