using System;
using System.Xml.Serialization;
using System.Runtime.Serialization.Formatters;
using System.Runtime.Serialization.Formatters.Binary;
using System.Transactions;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.Serialization;

namespace AlraBex.Entities.Test
{
	/// <summary>
	/// Concrete subclass that the generated base instantiates in Clone and casts to in Persist and
	/// Delete, so it must keep a parameterless constructor.
	/// </summary>
	[Serializable]
	/// <summary>
	/// Defines the entity MarriageList. This is the extended class where custom functionality can be written;
	/// here we can override the base methods or write our business code.
	/// <para>Summary from the model:</para>
	/// <para>Central store for all marriages in the world</para>
	/// </summary>
	public class MarriageList : MarriageListGenerated
	{
	}
}
