/*
 * Builds the rows that a bulk save streams to SQL Server for CompositionAttributesEntity. The
 * insert and update tables enumerate their entities as SqlDataRecord rows, the form ADO.NET
 * accepts for a table-valued parameter, and the delete table passes plain ids to its base. Each
 * row gets its leading columns first, then the entity adds its own values.
 */
using System.Data; 
using System.Data.Common; 
using System.Collections.Generic;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common; 
using Fenlalio.CommonLibrary.Entities; 
using Fenlalio.CommonLibrary.Services; 
using Fenlalio.CommonLibrary.Threading; 
using Fenlalio.CommonLibrary.Exceptions; 
using Microsoft.Practices.EnterpriseLibrary.Data;
using Fenlalio.ReferenceData.Entities.Client;

using Microsoft.SqlServer.Server;

namespace AlraBex.Entities.Test 
{
	public class CompositionAttributesEntityInsertTable : InsertTable<CompositionAttributesEntity>, IEnumerable<SqlDataRecord>
	{


		public CompositionAttributesEntityInsertTable () : base()
		{
		}

		public CompositionAttributesEntityInsertTable (IEnumerable<CompositionAttributesEntity> list) : base(list)
		{
		}

		IEnumerator<SqlDataRecord> IEnumerable<SqlDataRecord>.GetEnumerator()
		{
			var sqlRow = new SqlDataRecord
			(
				new SqlMetaData("PersistOrder", SqlDbType.Int)				
			);
					
			foreach(var entity in this)
			{				
				sqlRow.SetInt32( 0, entity.PersistOrder);				
				// Runs after the leading columns are set, so the entity works on a record whose
				// key columns are already filled.
				entity.PrepareDataRecord(sqlRow);
				// The same record is yielded for every entity and overwritten on the next step, so
				// a consumer must read or copy each row before advancing.
				yield return sqlRow;
			}

		}
	}

	public class CompositionAttributesEntityUpdateTable : UpdateTable<CompositionAttributesEntity>, IEnumerable<SqlDataRecord>
	{

		/// <summary>
		/// Reset at the start of each enumeration, so RowIdx restarts on a second enumeration of
		/// the same table. For example, two rows give 0 and 1, then 0 and 1 again.
		/// </summary>
		private int counter;

		public CompositionAttributesEntityUpdateTable () : base()
		{
		}

		public CompositionAttributesEntityUpdateTable (IEnumerable<CompositionAttributesEntity> list) : base(list)
		{
		}

		IEnumerator<SqlDataRecord> IEnumerable<SqlDataRecord>.GetEnumerator()
		{
			var sqlRow = new SqlDataRecord
			(
				new SqlMetaData("Id", SqlDbType.BigInt),
				new SqlMetaData("VersionNumber", SqlDbType.Int),
				new SqlMetaData("RowIdx", SqlDbType.Int)				
			);
					
			counter = 0;
			foreach(var entity in this)
			{			
				sqlRow.SetInt64( 0, entity.Id);
				sqlRow.SetInt32( 1, entity.VersionNumber);
				// Post-increment gives the first row RowIdx 0 and the second 1, so RowIdx matches
				// each entity's position in enumeration order.
				sqlRow.SetInt32( 2, counter++);
				entity.PrepareDataRecord(sqlRow);
				yield return sqlRow;
			}

		}
	}

	public class CompositionAttributesEntityDeleteTable : DeleteTable
	{

		public CompositionAttributesEntityDeleteTable (IEnumerable<long> items) : base(items)
		{
		}
	}	
}
