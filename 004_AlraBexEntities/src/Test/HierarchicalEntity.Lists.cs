/*
 * Turns a collection of HierarchicalEntity items into SQL Server table-valued rows for upload, and
 * wraps a list of ids for deletion. Enumerating the update table as SqlDataRecord yields one row
 * per entity, with eight columns: the related ids, Id, VersionNumber and a running RowIdx. Each
 * entity then gets a chance to add to its row before it is yielded.
 */
using System.Collections.Generic;
using Microsoft.SqlServer.Server;
using System.Data;
using System.Collections;
using System.Data.SqlClient;
using System.Linq;
using Fenlalio.CommonLibrary.Entities;

namespace AlraBex.Entities.Test
{
	#region Logical entity Fenlalio.Test.Domain.Entities.HierarchicalEntity upload&delete auxiliary classes

	public class HierarchicalEntityUpdateTable : /*generated from*/ UpdateTable<HierarchicalEntity>/*end*/, IEnumerable<SqlDataRecord>
	{
		public HierarchicalEntityUpdateTable() { }
		public HierarchicalEntityUpdateTable(IEnumerable<HierarchicalEntity> list) : base(list) {}

		int counter = 0;

		/// <summary>
		/// Implemented explicitly, so callers reach it only through
		/// IEnumerable&lt;SqlDataRecord&gt;.
		/// </summary>
		IEnumerator<SqlDataRecord> IEnumerable<SqlDataRecord>.GetEnumerator()
		{
			// The Set calls below write by ordinal, so this order must match them: ordinals 0-5
			// are BigInt and 6-7 are Int.
			SqlMetaData[] columns = new SqlMetaData[]
			{
				new SqlMetaData("AgrChild", SqlDbType.BigInt),
				new SqlMetaData("ReqAgrChild", SqlDbType.BigInt),
				new SqlMetaData("Id", SqlDbType.BigInt),
				new SqlMetaData("HierarchicalEntityChildren", SqlDbType.BigInt),
				new SqlMetaData("HierarchicalEntityChild", SqlDbType.BigInt),
				new SqlMetaData("HierarchicalEntityReqChild", SqlDbType.BigInt),
				new SqlMetaData("VersionNumber", SqlDbType.Int),
				new SqlMetaData("RowIdx", SqlDbType.Int),
			};
			// One record is reused and overwritten for every entity, so a caller that keeps
			// yielded records instead of reading each at once sees only the latest row's values.
			var datarecord = new SqlDataRecord(columns);
			counter = 0;
			foreach (var entity in this)
			{
				// A null related id becomes DBNull; for example, a null AgrChildId writes DBNull
				// at ordinal 0.
				if (entity.AgrChildId != null)
				{
					datarecord.SetInt64(0, entity.AgrChildId.Value);
				}
				else
				{
					datarecord.SetDBNull(0);
				}
				if (entity.ReqAgrChildId != null)
				{
					datarecord.SetInt64(1, entity.ReqAgrChildId.Value);
				}
				else
				{
					datarecord.SetDBNull(1);
				}
				datarecord.SetInt64(2, entity.Id);
				if (entity.HierarchicalEntityChildrenId != null)
				{
					datarecord.SetInt64(3, entity.HierarchicalEntityChildrenId.Value);
				}
				else
				{
					datarecord.SetDBNull(3);
				}
				if (entity.HierarchicalEntityChildId != null)
				{
					datarecord.SetInt64(4, entity.HierarchicalEntityChildId.Value);
				}
				else
				{
					datarecord.SetDBNull(4);
				}
				if (entity.HierarchicalEntityReqChildId != null)
				{
					datarecord.SetInt64(5, entity.HierarchicalEntityReqChildId.Value);
				}
				else
				{
					datarecord.SetDBNull(5);
				}
				datarecord.SetInt32(6, entity.VersionNumber);
				// counter is a field, reset at the start of each enumeration, so a second pass over
				// the same instance starts RowIdx at 0 again.
				datarecord.SetInt32(7, counter); counter ++;
		
				// Runs after ordinals 0-7 are set, so anything it writes lands in the row yielded
				// next.
				entity.PrepareDataRecord(datarecord);
				yield return datarecord;
			}
		}
	}
	public class HierarchicalEntityDeleteTable : /*generated from*/ DeleteTable/*end*/
	{
		/// <summary>
		/// The ids to delete are handed to the base type unchanged.
		/// </summary>
		public HierarchicalEntityDeleteTable(IEnumerable<long> items) : base(items) {}
	}
	#endregion
}
