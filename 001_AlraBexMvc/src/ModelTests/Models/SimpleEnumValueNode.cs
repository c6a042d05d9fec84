/*
 * Value node holding an optional SimpleEnumDataContract, with operators that compare it against an
 * enum member name given as a string.
 */
using System;
using AlraBex.Services.Contracts.ModelTests;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace AlraBex.Mvc.ModelTests.Models
{
	[Serializable]
	public class SimpleEnumValueNode : EnumValueNodeBase<SimpleEnumDataContract>
	{
		public SimpleEnumValueNode()
			: base()
		{
		}
		public SimpleEnumValueNode(SimpleEnumDataContract value)
			: base(value)
		{
		}

		/// <summary>
		/// A null node or a node with no value equals any null, empty or whitespace string; a set
		/// value equals only a non-blank string that parses to the same member, and Enum.Parse
		/// throws on a name it cannot parse.
		/// </summary>
		public static bool operator ==(SimpleEnumValueNode v1, string v2)
		{
			if ((object)v1 != null)
			if (v1.Value.HasValue)
			return (!String.IsNullOrWhiteSpace(v2)) && (v1.Value.Value.Equals((SimpleEnumDataContract) Enum.Parse(typeof(SimpleEnumDataContract), v2)));
			
			else
			return String.IsNullOrWhiteSpace(v2);
			// Reached only when v1 is null.
			return String.IsNullOrWhiteSpace(v2);
		}

		/// <summary>
		/// Always returns the negation of the == result for the same arguments.
		/// </summary>
		public static bool operator !=(SimpleEnumValueNode v1, string v2)
		{
			if ((object)v1 != null)
			if (v1.Value.HasValue)
			return !(!String.IsNullOrWhiteSpace(v2) && v1.Value.Value.Equals((SimpleEnumDataContract) Enum.Parse(typeof(SimpleEnumDataContract), v2)));
			else
			return !String.IsNullOrWhiteSpace(v2);
			return !String.IsNullOrWhiteSpace(v2);
		}

		/// <summary>
		/// Overridden alongside the operators; both simply defer to the base.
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
