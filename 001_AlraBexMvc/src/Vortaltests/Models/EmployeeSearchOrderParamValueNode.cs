/*
 * Wraps an optional EmployeeSearchOrderParamDataContract enum value as a tree value node and lets
 * it be compared directly with a string naming an enum member. The string operators parse the text
 * with Enum.Parse and compare the result with the stored value. Equals and GetHashCode stay with
 * the base class, so comparing with an object is not affected by these operators.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace AlraBex.Mvc.Vortaltests.Models
{
[Serializable]
public class EmployeeSearchOrderParamValueNode : EnumValueNodeBase<AlraBex.Services.Contracts.Vortaltests.EmployeeSearchOrderParamDataContract>
{
	public EmployeeSearchOrderParamValueNode () : base(){}
		public EmployeeSearchOrderParamValueNode (AlraBex.Services.Contracts.Vortaltests.EmployeeSearchOrderParamDataContract value) : base (value) {}
		#region equality operators
        /// <summary>
        /// A null node or a node with no value equals only a null, empty or whitespace string, and
        /// a node with a value never equals such a string; any other text must name a member, or
        /// Enum.Parse throws.
        /// </summary>
        public static bool operator ==(EmployeeSearchOrderParamValueNode v1, string v2)
        {
            if ((object)v1 != null && v1.Value != null)
            {
                if (!string.IsNullOrWhiteSpace(v2))
                    return v1.Value.Value.Equals((AlraBex.Services.Contracts.Vortaltests.EmployeeSearchOrderParamDataContract)Enum.Parse(typeof(AlraBex.Services.Contracts.Vortaltests.EmployeeSearchOrderParamDataContract), v2));
                else
                    return false;
            }
            else if ((string.IsNullOrWhiteSpace(v2)))
                return true;
            return false;
        }
        /// <summary>
        /// Returns the negation of == in each of the same cases.
        /// </summary>
        public static bool operator !=(EmployeeSearchOrderParamValueNode v1, string v2)
        {
            if ((object)v1 != null && v1.Value != null)
            {
                if (!string.IsNullOrWhiteSpace(v2))
                    return !v1.Value.Value.Equals((AlraBex.Services.Contracts.Vortaltests.EmployeeSearchOrderParamDataContract)Enum.Parse(typeof(AlraBex.Services.Contracts.Vortaltests.EmployeeSearchOrderParamDataContract), v2));
                else
                    return true;
            }
            else if (!string.IsNullOrWhiteSpace(v2))
                return true;
            return false;
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        public override bool Equals(object obj)
        {
            return base.Equals(obj);
        }

		#endregion
}
}
