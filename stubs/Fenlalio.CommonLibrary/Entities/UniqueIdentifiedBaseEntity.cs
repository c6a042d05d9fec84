// Stand-in for the framework's uniquely identified entity (Fenlalio.CommonLibrary.Entities.UniqueIdentifiedBaseEntity):
// an entity that carries a unique identifier besides its id.
using System;
using System.Collections.Generic;

namespace Fenlalio.CommonLibrary.Entities
{
	/// <summary>An entity with a unique identifier, given on demand.</summary>
	[Serializable]
	public abstract class UniqueIdentifiedBaseEntity : BaseEntity
	{
		public virtual string UniqueIdentifier { get; set; }

		/// <summary>A new unique identifier.</summary>
		public virtual string GenerateUniqueIdentifier() {
			return Guid.NewGuid().ToString();
		}

		/// <summary>Gives the entity a new unique identifier.</summary>
		public void AssignUniqueIdentifier() {
			UniqueIdentifier = GenerateUniqueIdentifier();
		}

		/// <summary>Gives the entity a new unique identifier, recording the replaced one, and updates the identifiers it refers to.</summary>
		public void RefreshUniqueIdentifiers(Dictionary<string, string> uniqueIdentifiers) {
			string old = UniqueIdentifier;
			AssignUniqueIdentifier();
			if(old != null) {
				uniqueIdentifiers[old] = UniqueIdentifier;
			}
			RefreshUniqueIdentifiersReferences(uniqueIdentifiers);
		}

		/// <summary>Replaces the identifiers the entity refers to by their new values.</summary>
		public virtual void RefreshUniqueIdentifiersReferences(Dictionary<string, string> uniqueIdentifiers) {
		}
	}
}
