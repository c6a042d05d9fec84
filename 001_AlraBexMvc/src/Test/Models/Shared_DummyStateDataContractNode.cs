/*
 * Wraps the DummyStateDataContract enum in a tree value node and provides a list type of such
 * nodes. The node can be compared with a string holding an enum name. Its Equals and GetHashCode
 * defer to the base.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using AlraBex.Services.Contracts.Test;

namespace AlraBex.Mvc.Test.Models
{
	#region General

	/// <MetaDataID>{24481978-fcc9-4460-85f3-a641a7b4d832}</MetaDataID>
	[Serializable]
	public class DummyStateValueNode : EnumValueNodeBase<DummyStateDataContract>
	{
		/// <MetaDataID>{e309b06a-bf7b-4858-a046-3cddeafbf3e5}</MetaDataID>
		public DummyStateValueNode()
		{
		}

		/// <MetaDataID>{ed408c9d-cced-48a3-92b5-b84a42eaac8c}</MetaDataID>
		public DummyStateValueNode(DummyStateDataContract value)
			: base(value)
		{
		}

		#region operators

		/// <MetaDataID>{e00a101f-7efb-49ba-aa05-9ed9adf647f3}</MetaDataID>
		public static bool operator ==(DummyStateValueNode v1, string v2)
		{
			// The cast to object makes this a reference null test, not a call back into these
			// operators. A node with a value matches only a non-blank string that Enum.Parse turns
			// into the same member. Enum.Parse throws for an unknown name. An absent or empty node
			// equals a null or blank string, so an empty node compared with " " gives true.
			if ((object)v1 != null && v1.Value.HasValue)
			{
				if (!String.IsNullOrWhiteSpace(v2))
					return v1.Value.Value.Equals((DummyStateDataContract)Enum.Parse(typeof(DummyStateDataContract), v2));
				return false;
			}
			if (String.IsNullOrWhiteSpace(v2))
				return true;
			return false;
		}

		/// <MetaDataID>{7d573a88-91d5-42bf-86da-cf041f4f50be}</MetaDataID>
		public static bool operator !=(DummyStateValueNode v1, string v2)
		{
			// This gives the exact negation of == in every case, including the case where a blank
			// string is compared with an empty node, which gives false.
			if ((object)v1 != null && v1.Value.HasValue)
			{
				if (!String.IsNullOrWhiteSpace(v2))
					return !v1.Value.Value.Equals((DummyStateDataContract)Enum.Parse(typeof(DummyStateDataContract), v2));
				return true;
			}
			if (!String.IsNullOrWhiteSpace(v2))
				return true;
			return false;
		}

		/// <MetaDataID>{1b77ae05-d011-4341-97c6-c307dcd18aff}</MetaDataID>
		public override int GetHashCode()
		{
			// Kept in step with Equals, which also defers to the base, so hashing matches base
			// equality.
			return base.GetHashCode();
		}

		/// <MetaDataID>{89e1a08e-b54d-4380-a418-95ecc9c6f7d5}</MetaDataID>
		public override bool Equals(object obj)
		{
			// Object equality is left to the base. The string operators above are separate from
			// it.
			return base.Equals(obj);
		}

		#endregion
	}


	#endregion
	#region Collection

	/// <MetaDataID>{e8241890-1fc3-4c12-8989-b00c8675b54a}</MetaDataID>
	[Serializable]
	public class DummyStateValueNodeCollection : PrimitiveValueNodeCollectionBase<DummyStateValueNode, DummyStateDataContract?>
	{
		/// <MetaDataID>{c6e7a3b2-4cf4-47cb-8451-cabb596c683d}</MetaDataID>
		public DummyStateValueNodeCollection()
		{
		}
	}


	#endregion
}
