/*
 * Wraps a HousesForSaleOrderParamDataContract enum value as a value node and lets it be compared
 * with a member name given as a string. In these comparisons, a null node or a node without a
 * value counts as equal to a blank string. The collection type holds nodes of the nullable enum.
 */
using AlraBex.Services.Contracts.Test;
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace AlraBex.Mvc.Test.Models
{
    /// <summary>
    /// To provide custom implementations and/or override default ones in original ValueNode classes, add them to the ValueNodeBase classes.
    /// </summary>
    [Serializable()]
    public class HousesForSaleOrderParamValueNode : EnumValueNodeBase<HousesForSaleOrderParamDataContract>
    {
        
        public HousesForSaleOrderParamValueNode()
            : base()
        {
        }

        public HousesForSaleOrderParamValueNode(HousesForSaleOrderParamDataContract value)
            : base(value)
        {
        }


		/// <summary>
		/// Worked cases: an empty node == "" gives true. A node holding a member compared with that
		/// member's name gives true. A node holding a value compared with "" gives false.
		/// Enum.Parse throws ArgumentException for a name that is not a member.
		/// </summary>
		public static bool operator==(HousesForSaleOrderParamValueNode v1, string v2)
		{
			if ((object)v1 != null)
				if (v1.Value.HasValue)
					if (!string.IsNullOrWhiteSpace(v2))
						return v1.Value.Value.Equals((HousesForSaleOrderParamDataContract)Enum.Parse(typeof(HousesForSaleOrderParamDataContract), v2));
					else return false;
				
				
			if (string.IsNullOrWhiteSpace(v2))
				return true;
			
			return false;
		}
		
		
		/// <summary>
		/// This gives the opposite of == in each case; for example, an empty node != "" is false.
		/// </summary>
		public static bool operator!=(HousesForSaleOrderParamValueNode v1, string v2)
		{
			if ((object)v1 != null)
				if (v1.Value.HasValue)
					if (!string.IsNullOrWhiteSpace(v2))
						return !v1.Value.Value.Equals((HousesForSaleOrderParamDataContract)Enum.Parse(typeof(HousesForSaleOrderParamDataContract), v2));
					else return true;
				
				
			if (!string.IsNullOrWhiteSpace(v2))
				return true;
			
			return false;
		}
		
		
		/// <summary>
		/// Both overrides defer to the base, so the string operators have no effect on
		/// Equals(object) or on hashing.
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

    /// <summary>
    /// A collection of value node items of type HousesForSaleOrderParamValueNode<br />
    /// </summary>
    [Serializable()]
    public class HousesForSaleOrderParamValueNodeCollection : PrimitiveValueNodeCollectionBase<HousesForSaleOrderParamValueNode, HousesForSaleOrderParamDataContract?>
    {
        public HousesForSaleOrderParamValueNodeCollection() { }
    }
}
