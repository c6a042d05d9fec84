/*
 * A value node over the ListByDateOrderParamDataContract enum that can be compared directly with a
 * string naming an enum member. A node that is null or holds no value equals a null, empty or
 * whitespace string; otherwise the string is parsed and compared with the stored value.
 */
using System;
using AlraBex.Services.Contracts.Test;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace AlraBex.Mvc.Test.Models
{
	[Serializable]
	public class ListByDateOrderParamValueNode : EnumValueNodeBase<ListByDateOrderParamDataContract>
	{
		public ListByDateOrderParamValueNode()
		{
		}
		public ListByDateOrderParamValueNode(ListByDateOrderParamDataContract value) : base(value)
		{

		}

		/// <summary>
		/// Compares the node value with an enumeration literal given as a string
		/// </summary>
		public static bool operator ==(ListByDateOrderParamValueNode v1, string v2)
		{
			if (!ReferenceEquals(v1, null) && v1.Value != null)
			{
				if (!string.IsNullOrWhiteSpace(v2))
				{
					// Enum.Parse is case-sensitive here and also accepts numeric strings. For a
					// name that is not a member it throws ArgumentException instead of returning
					// false.
					return v1.Value.Value.Equals(

						(ListByDateOrderParamDataContract)Enum.Parse(typeof(ListByDateOrderParamDataContract), v2));
				}
				else
				{
					return false;
				}
			}

			// This point is reached only when the node or its value is null; the result is true
			// just when the string is also null, empty or whitespace.
			if (string.IsNullOrWhiteSpace(v2))
			{
				return true;
			}

			return false;
		}

		/// <summary>
		/// This operator mirrors == case by case, so it always returns the negation of == for the
		/// same operands.
		/// </summary>
		public static bool operator !=(ListByDateOrderParamValueNode v1, string v2)
		{
			if (!ReferenceEquals(v1, null) && v1.Value != null)
			{
				if (!string.IsNullOrWhiteSpace(v2))
				{
					return !v1.Value.Value.Equals(

						(ListByDateOrderParamDataContract)Enum.Parse(typeof(ListByDateOrderParamDataContract), v2));
				}
				else
				{
					return true;
				}
			}

			if (!string.IsNullOrWhiteSpace(v2))
			{
				return true;
			}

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
}
