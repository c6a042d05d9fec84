/*
 * Wraps the custom-select order enum as a value node that can be compared with a string holding a
 * member name. Both operators parse the string with Enum.Parse only when the node holds a value
 * and the string is not blank. Otherwise, a node without a value matches only a null, empty or
 * whitespace string. Equals and GetHashCode defer to the base.
 */
using System;

using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

using AlraBex.Services.Contracts.ModelTests;

namespace AlraBex.Mvc.ModelTests.Models
{    
    [Serializable]
    public class SimpleGen2EntityIndexCustomSelectOrderParamValueNode : EnumValueNodeBase<SimpleGen2EntityIndexCustomSelectOrderParamDataContract>
    {
        public SimpleGen2EntityIndexCustomSelectOrderParamValueNode() : base() { }
        public SimpleGen2EntityIndexCustomSelectOrderParamValueNode(SimpleGen2EntityIndexCustomSelectOrderParamDataContract value) : base(value) { }


        /// <summary>
        /// A null node, or one with no value, compared with "" gives true, and compared with a
        /// member name gives false. A node holding a value compared with a blank string gives
        /// false.
        /// </summary>
        public static bool operator ==(SimpleGen2EntityIndexCustomSelectOrderParamValueNode v1, string v2)
        {
            if (!object.ReferenceEquals(v1, null))
            {
                if (v1.Value != null)
                {
                    if (!string.IsNullOrWhiteSpace(v2))
                    {
                        // Enum.Parse throws ArgumentException when the string names no member, so
                        // this comparison can throw instead of returning false.
                        return v1.Value.Value.Equals((SimpleGen2EntityIndexCustomSelectOrderParamDataContract)Enum.Parse(typeof(SimpleGen2EntityIndexCustomSelectOrderParamDataContract), v2));
                    }
                    return false;
                }
            }
            if (string.IsNullOrWhiteSpace(v2))
                return true;
            return false;
        }
        /// <summary>
        /// Gives the opposite of == in every case, including the throw from Enum.Parse on an
        /// unknown name.
        /// </summary>
        public static bool operator !=(SimpleGen2EntityIndexCustomSelectOrderParamValueNode v1, string v2)
        {
            if (!object.ReferenceEquals(v1, null))
            {
                if (v1.Value != null)
                {
                    if (!string.IsNullOrWhiteSpace(v2))
                    {
                        return !v1.Value.Value.Equals((SimpleGen2EntityIndexCustomSelectOrderParamDataContract)Enum.Parse(typeof(SimpleGen2EntityIndexCustomSelectOrderParamDataContract), v2));
                    }
                    return true;
                }
            }
            if (!string.IsNullOrWhiteSpace(v2))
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
    }

    [Serializable]
    public class SimpleGen2EntityIndexCustomSelectOrderParamValueNodeCollection : PrimitiveValueNodeCollectionBase<SimpleGen2EntityIndexCustomSelectOrderParamValueNode, SimpleGen2EntityIndexCustomSelectOrderParamDataContract?> { }
}
