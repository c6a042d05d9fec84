#region Using Statements

using System;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.Serialization;
using Fenlalio.CommonLibrary.Collections;

#endregion

namespace AlraBex.Entities.Test
{
	/// <summary>
	/// Entity representing the <see cref="CloneCompositionEntity1"/> entity in the database.
	/// </summary>
	[Serializable]
	public class CloneCompositionEntity1 : CloneCompositionEntity1Generated
	{
		/// <summary>
		/// Every clone marked as new, or refreshing identifiers, gets a fresh identifier of this
		/// form, prefixed so it reads as this entity's.
		/// </summary>
		public override string GenerateUniqueIdentifier()
		{
			return "Comp1UnId" + BaseEntity.GenerateRandomId();
		}
	}
}
