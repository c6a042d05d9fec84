using System;
using System.Xml.Serialization;

using AlraBex.Entities;
using AlraBex.Entities.Test;

namespace AlraBex.Entities.Test
{
	/// <summary>
	/// Domain implementation of the AllAttributesEntityMultipleChild entity type
	/// </summary>
	[Serializable()]
	public class AllAttributesEntityMultipleChild : AllAttributesEntityMultipleChildGenerated
	{
		/// <summary>
		/// Concrete type the generated Clone and Repository cast to; construction logic lives in
		/// the generated base.
		/// </summary>
		public AllAttributesEntityMultipleChild() : base() {}
	}
}
