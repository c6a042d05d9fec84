/*
 * Builds the concrete repository from a database name and supplies two row sources that turn a
 * list of entities into a stream of SqlDataRecord rows for bulk insert and bulk update. Each row
 * source creates one record with a fixed column layout, fills every generated column for the
 * current entity, lets the entity add to the record through PrepareDataRecord, and then yields it.
 * The update source also numbers its rows through the counter field.
 */
using System.Collections.Generic;
using System.Data;
using System.Security.Principal;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Entities;
using NextWay.CommonBusiness.Entities;
using System.ServiceModel;
using Microsoft.SqlServer.Server;
namespace AlraBex.Entities.Test
{
	/// <summary>
	/// The repository used to perform database communication for the EntityWithoutDefaultOperationsAtServiceModel entitty...
	/// <para></para>
	/// <para> The following documentation might be relevant to this entity: No Documentation. </para>
	/// </summary>
	public class EntityWithoutDefaultOperationsAtServiceModelRepository : EntityWithoutDefaultOperationsAtServiceModelRepositoryGenerated
	{
		public EntityWithoutDefaultOperationsAtServiceModelRepository(string databaseName)
			: base(databaseName)
		{

		}

	}

	public class EntityWithoutDefaultOperationsAtServiceModelInsertTable : InsertTable<EntityWithoutDefaultOperationsAtServiceModel>, IEnumerable<SqlDataRecord>
	{
		public EntityWithoutDefaultOperationsAtServiceModelInsertTable()
		{
		}

		public EntityWithoutDefaultOperationsAtServiceModelInsertTable(IEnumerable<EntityWithoutDefaultOperationsAtServiceModel> list)
			: base(list)
		{
		}

		IEnumerator<SqlDataRecord> IEnumerable<SqlDataRecord>.GetEnumerator()
		{
			// A single record instance is reused for every row, so a consumer must read each
			// yielded row before asking for the next one, because the next iteration overwrites
			// its values.
			SqlDataRecord record = new SqlDataRecord(new SqlMetaData("Name", System.Data.SqlDbType.NVarChar,100), new SqlMetaData("PersistOrder", System.Data.SqlDbType.Int));
			foreach (EntityWithoutDefaultOperationsAtServiceModel entity in this)
			{
				if (entity.Name != null) record.SetString(0, entity.Name); else record.SetDBNull(0);
				record.SetInt32(1, entity.PersistOrder);
				// Runs after the generated columns are set, so whatever the entity writes here is
				// applied on top of those values.
				entity.PrepareDataRecord(record);
				yield return record;
			}
		}
	}

	public class EntityWithoutDefaultOperationsAtServiceModelUpdateTable : UpdateTable<EntityWithoutDefaultOperationsAtServiceModel>, IEnumerable<SqlDataRecord>
	{
		/// <summary>
		/// The counter is an instance field and is reset at the start of each enumeration, so
		/// enumerating the same table twice numbers RowIdx from 0 both times.
		/// </summary>
		private int counter = 0;
		
		public EntityWithoutDefaultOperationsAtServiceModelUpdateTable()
		{
		}

		public EntityWithoutDefaultOperationsAtServiceModelUpdateTable(IEnumerable<EntityWithoutDefaultOperationsAtServiceModel> list)
			: base(list)
		{
		}
		IEnumerator<SqlDataRecord> IEnumerable<SqlDataRecord>.GetEnumerator()
		{
			// Column order is Name, Id, VersionNumber, RowIdx, and the ordinals in the setters
			// below must keep that order.
			SqlDataRecord record = new SqlDataRecord(new SqlMetaData("Name", System.Data.SqlDbType.NVarChar,100), new SqlMetaData("Id", System.Data.SqlDbType.BigInt), new SqlMetaData("VersionNumber", System.Data.SqlDbType.Int), new SqlMetaData("RowIdx", System.Data.SqlDbType.Int));
			counter = 0;
			foreach (EntityWithoutDefaultOperationsAtServiceModel entity in this)
			{
				if (entity.Name != null) record.SetString(0, entity.Name); else record.SetDBNull(0);
				record.SetInt64(1, entity.Id);
				record.SetInt32(2, entity.VersionNumber);
				// Post-increment hands out the current value and then advances it; three entities
				// get RowIdx 0, 1 and 2.
				record.SetInt32(3, counter++);
				entity.PrepareDataRecord(record);
				yield return record;
			}
		}
	}
}
