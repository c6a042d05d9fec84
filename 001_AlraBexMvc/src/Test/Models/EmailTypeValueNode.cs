/*
 * Wraps a nullable EmailTypeDataContract value in a tree value node and lets it be compared with a
 * string naming an enum member. Blank text (null, empty or whitespace) stands for no value. A null
 * node is treated like a node without a value, and any other text is parsed into the enum before
 * comparing. Equals and GetHashCode are overridden only to forward to the base, as C# expects when
 * == and != are defined.
 */
#pragma warning disable RCS1129
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;




namespace AlraBex.Mvc.Test.Models
{
	[Serializable]
	public partial class EmailTypeValueNode : Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.EnumValueNodeBase<AlraBex.Services.Contracts.Test.EmailTypeDataContract>
	{
		public EmailTypeValueNode() : base()
		{
		}
		public EmailTypeValueNode(AlraBex.Services.Contracts.Test.EmailTypeDataContract value) : base(value)
		{
		}
		/// <summary>
		/// Example: a node holding no value equals "" or "  " but not a member name, and a node
		/// holding a value never equals blank text. Text that is neither a member name nor a number
		/// makes Enum.Parse throw ArgumentException.
		/// </summary>
		public static bool operator ==(EmailTypeValueNode v1, String v2)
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
						return v1.Value.Value.Equals((AlraBex.Services.Contracts.Test.EmailTypeDataContract)Enum.Parse(typeof(AlraBex.Services.Contracts.Test.EmailTypeDataContract), v2));
					}
					else
					{
						return false;
					}
				}
			}
		}
		/// <summary>
		/// Returns the exact negation of == in every branch, including the parsed comparison.
		/// </summary>
		public static bool operator !=(EmailTypeValueNode v1, String v2)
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
						return !v1.Value.Value.Equals((AlraBex.Services.Contracts.Test.EmailTypeDataContract)Enum.Parse(typeof(AlraBex.Services.Contracts.Test.EmailTypeDataContract), v2));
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
		public override bool Equals(object obj)
		{
			return base.Equals(obj);
		}
	}
}

namespace AlraBex.Mvc.Test.Models
{
	[Serializable]
	public partial class EmailTypeValueNodeCollection : Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.PrimitiveValueNodeCollectionBase<AlraBex.Mvc.Test.Models.EmailTypeValueNode, Nullable<AlraBex.Services.Contracts.Test.EmailTypeDataContract>>
	{
		public EmailTypeValueNodeCollection() : base() { }

	}
}
#pragma warning restore RCS1129
