/*
 * Repository for CloneBaseEntity that adds insert and update hooks on top of the generated base,
 * overwriting Numb just before persistence.
 */
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.ReferenceData.Entities;

namespace AlraBex.Entities.Test
{
    /// <summary>
    /// Class CloneBaseEntityRepository.  This defines a repository object for retrieving and persisting objects of type CloneBaseEntity.
    /// </summary>	
    public class CloneBaseEntityRepository : CloneBaseEntityRepositoryGenerated
    {
        public CloneBaseEntityRepository(string databaseName)
            : base(databaseName)
        {
		}

		#region Custom Methods

		#endregion
        
        protected override void OnBeforeInsert(CloneBaseEntity entity)
        {
            // The base hook runs first, so a new entity with an empty UniqueIdentifier gets one
            // before Numb is set to 13.
            base.OnBeforeInsert(entity);

            if (entity.IsNew)
                entity.Numb = 13;
        }

        protected override void OnBeforeUpdate(CloneBaseEntity entity)
        {
            base.OnBeforeUpdate(entity);

            // Numb becomes 7 only for an existing entity with unsaved changes; a new or unchanged
            // entity keeps its value.
            if(!entity.IsNew && entity.IsDirty)
                entity.Numb = 7;
        }
    }
}
