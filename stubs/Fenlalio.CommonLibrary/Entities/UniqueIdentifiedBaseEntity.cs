// Stand-in for the framework's uniquely identified entity (Fenlalio.CommonLibrary.Entities.UniqueIdentifiedBaseEntity):
// an entity that carries a unique identifier besides its id.
using System;

namespace Fenlalio.CommonLibrary.Entities
{
	/// <summary>An entity with a unique identifier, given on demand.</summary>
	[Serializable]
	public abstract class UniqueIdentifiedBaseEntity : BaseEntity
	{
		public virtual string UniqueIdentifier { get; set; }

		/// <summary>A new unique identifier.</summary>
		protected virtual string GenerateUniqueIdentifier() {
			return Guid.NewGuid().ToString();
		}

		/// <summary>Gives the entity a new unique identifier.</summary>
		public void AssignUniqueIdentifier() {
			UniqueIdentifier = GenerateUniqueIdentifier();
		}

		/// <summary>Gives the entity and the entities that refer to it new unique identifiers.</summary>
		public void RefreshUniqueIdentifiers() {
			AssignUniqueIdentifier();
			RefreshUniqueIdentifiersReferences();
		}

		protected virtual void RefreshUniqueIdentifiersReferences() {
		}
	}
}
