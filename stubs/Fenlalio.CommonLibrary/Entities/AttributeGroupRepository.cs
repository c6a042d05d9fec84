// Stand-in for the framework's attribute group repository (Fenlalio.CommonLibrary.Entities.AttributeGroupRepository<T>):
// saves the attributes of a group through its update procedure.
using System;
using System.Data;
using System.Data.Common;

namespace Fenlalio.CommonLibrary.Entities
{
	/// <summary>Updates an attribute group of an entity.</summary>
	public abstract class AttributeGroupRepository<T> : Repository where T : EntityAttributeGroupBase
	{
		protected AttributeGroupRepository() : base(null) {
		}

		public string UpdateProc { get; set; }
		public string BulkUpdateProcedureName { get; set; }
		public bool ShouldCreateNIELog { get; set; }
		public new bool ShouldIndexNIEData { get; set; }
		public bool EntityHasMultiLanguageAttributes { get; set; }
		public string EntityResourcesTableName { get; set; }

		protected virtual AttGrpUpdateTable<T> CreateUpdateTable() {
			return new AttGrpUpdateTable<T>();
		}

		protected virtual void AddCommonParameters(DbCommand command, T entity) {
		}

		/// <summary>Updates the group's attributes of the entity of the group's id; the procedure gives the new version.</summary>
		public virtual void Save(T entity) {
			using(DbCommand command = Database.GetStoredProcCommand(UpdateProc)) {
				Database.AddInParameter(command, "Id", DbType.Int64, entity.Id);
				AddCommonParameters(command, entity);
				object version = Database.ExecuteScalar(command);
				if(version != null && version != DBNull.Value) {
					entity.VersionNumber = Convert.ToInt32(version);
				}
			}
		}
	}
}
