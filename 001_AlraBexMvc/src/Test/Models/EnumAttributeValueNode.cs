/*
 * Wraps a nullable EnumAttributeDataContract value in a tree value node and allows comparing it
 * with a string naming an enum member. Null, empty or whitespace text means no value, and a null
 * node counts the same as a node without a value. Other text is parsed into the enum and compared
 * with the held value. The collection type holds these nodes over nullable enum values.
 */
#pragma warning disable RCS1129
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;




namespace AlraBex.Mvc.Test.Models
{
	[Serializable]
	public partial class EnumAttributeValueNode : Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.EnumValueNodeBase<AlraBex.Services.Contracts.Test.EnumAttributeDataContract>
	{
		public EnumAttributeValueNode() : base()
		{
		}
		public EnumAttributeValueNode(AlraBex.Services.Contracts.Test.EnumAttributeDataContract value) : base(value)
		{
		}
		/// <summary>
		/// Example: a node with no value equals " " but not a member name, and a node holding a
		/// value never equals blank text. Unparsable text makes Enum.Parse throw ArgumentException,
		/// and name matching is case-sensitive.
		/// </summary>
		public static bool operator ==(EnumAttributeValueNode v1, String v2)
		{
			if ((object)v1 == null)
			{
				if (String.IsNullOrWhiteSpace(v2))
				{
					return true;
				}
				return false;
			}
			else
			{
				if (v1.Value == null)
				{
					if (String.IsNullOrWhiteSpace(v2))
					{
						return true;
					}
					return false;
				}
				else
				{
				    if (!String.IsNullOrWhiteSpace(v2))
					{
						return v1.Value.Value.Equals((AlraBex.Services.Contracts.Test.EnumAttributeDataContract)Enum.Parse(typeof(AlraBex.Services.Contracts.Test.EnumAttributeDataContract), v2));
					}
					else
					{
						return false;
					}
				}
			}
		}
		/// <summary>
		/// Mirrors == branch for branch and returns its negation.
		/// </summary>
		public static bool operator !=(EnumAttributeValueNode v1, String v2)
		{

			if ((object)v1 == null)
			{
				if (!String.IsNullOrWhiteSpace(v2))
				{
					return true;
				}
				return false;
			}
			else
			{
				if (v1.Value == null)
				{
					if (!String.IsNullOrWhiteSpace(v2))
					{
						return true;
					}
					return false;
				}
				else
				{
					if (!String.IsNullOrWhiteSpace(v2))
					{
						return !v1.Value.Value.Equals((AlraBex.Services.Contracts.Test.EnumAttributeDataContract)Enum.Parse(typeof(AlraBex.Services.Contracts.Test.EnumAttributeDataContract), v2));
					}
					else
					{
						return true;
					}
				}
			}
		}
		public override int GetHashCode()
		{
			return base.GetHashCode();
		}
		/// <summary>
		/// Forwards to the base; present because C# expects Equals and GetHashCode overrides
		/// alongside a user-defined ==.
		/// </summary>
		public override bool Equals(object obj)
		{
			return base.Equals(obj);
		}
	}
}

namespace AlraBex.Mvc.Test.Models
{
	[Serializable]
	public partial class EnumAttributeValueNodeCollection : Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.PrimitiveValueNodeCollectionBase<AlraBex.Mvc.Test.Models.EnumAttributeValueNode, Nullable<AlraBex.Services.Contracts.Test.EnumAttributeDataContract>>
	{
		public EnumAttributeValueNodeCollection() : base() { }

	}
}
#pragma warning restore RCS1129
