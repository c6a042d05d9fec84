/*
 * Entity class that fulfils the ICloneEntity contract by forwarding each explicit interface member
 * to the class's own Equals and Clone overloads. It also builds unique identifiers from a fixed
 * prefix plus a random id.
 */
using System;
using Fenlalio.CommonLibrary.Entities;

namespace AlraBex.Entities.Test
{
	[Serializable]
    public class CloneBaseEntity : CloneBaseEntityGenerated, ICloneEntity
    {
		#region ICloneEntity methods implementation
		bool ICloneEntity.Equals(ICloneEntity other, BaseEntityComparisonOptionsCollection compareOptionsList)
		{
		    // The cast throws InvalidCastException when other is an ICloneEntity of a different
		    // class. The same holds for the three-argument overload below.
		    return Equals((CloneBaseEntity)other, compareOptionsList);
        }

        bool ICloneEntity.Equals(ICloneEntity other, BaseEntityComparisonOptionsCollection compareOptionsList, BaseEntityComparisonOptionsShouldCompareObjectsHandler compareHandler)
        {
            return Equals((CloneBaseEntity)other, compareOptionsList, compareHandler);
        }

        ICloneEntity ICloneEntity.Clone(bool markAsNew)
        {
            return Clone(markAsNew);
        }

        ICloneEntity ICloneEntity.Clone(EntityCloneConfiguration configuration)
        {
            return Clone(configuration);
        }
		#endregion

		public override string GenerateUniqueIdentifier()
		{
		    return "ClnUnqId" + BaseEntity.GenerateRandomId();
		}
    }
}
