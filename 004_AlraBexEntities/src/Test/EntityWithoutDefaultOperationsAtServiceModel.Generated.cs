using System;
using Fenlalio.CommonLibrary.Entities;
using System.Xml.Serialization;
using System.ServiceModel;
namespace AlraBex.Entities.Test
{
	/// <summary>
	/// Represents the EntityWithoutDefaultOperationsAtServiceModel entity.
	/// <para></para>
	/// <para> The following documentation might be relevant to this entity: No Documentation. </para>
	/// </summary>
	[Serializable]
	public  class EntityWithoutDefaultOperationsAtServiceModel : EntityWithoutDefaultOperationsAtServiceModelGenerated
	{
	}
}
