using System;
using System.Collections.Generic;
using System.Data;

using Microsoft.SqlServer.Server;

using Fenlalio.CommonLibrary.Entities;

namespace AlraBex.Entities.Test
{
	/// <summary>
	/// Provides data access operations for the <see cref="CompositionEntity2"/> class.
	/// </summary>
	public partial class CompositionEntity2Repository : CompositionEntity2RepositoryGenerated
	{
	    /// <summary>
	    /// Initialises a new CompositionEntity2Repository.
	    /// </summary>
	    /// <param name="databaseName">Name of the database connection.</param>
	    public CompositionEntity2Repository(String databaseName) : base(databaseName) 
	    {
	    	
	    }

		
	}

    /// <summary>
    /// Table Valued Parameter implementation for a list of CompositionEntity2 to insert via sql.
    /// </summary>
    public partial class CompositionEntity2InsertTable : InsertTable<CompositionEntity2>, IEnumerable<SqlDataRecord>
    {
        
		/// <summary>
		/// Initializes a new instance of the <see cref="CompositionEntity2InsertTable"/> class.
		/// </summary>
		public CompositionEntity2InsertTable() : base() { }

		/// <summary>
		/// Initializes a new instance of the <see cref="CompositionEntity2InsertTable"/> class.
		/// </summary>
		/// <param name="list">The list.</param>
		public CompositionEntity2InsertTable(IEnumerable<CompositionEntity2> list) : base(list) { }
		
		/// <summary>
		/// Returns an enumerator that iterates through the table.
		/// </summary>
		/// <returns>An <see cref="IEnumerator"/> that can be used to iterate through the collection.</returns>
		IEnumerator<SqlDataRecord> IEnumerable<SqlDataRecord>.GetEnumerator()
		{
			
			// One record is reused for every row: each yield overwrites the same fields, so a
			// consumer must read a row before advancing and cannot keep references to earlier
			// rows.
			var record = new SqlDataRecord(
                        new SqlMetaData("PersistOrder", SqlDbType.Int));
		
			// Row column order must match the table type the insert procedure expects; only
			// PersistOrder is sent, so the database assigns Id.
			foreach (CompositionEntity2 entity in this)
			{
                record.SetInt32(0, entity.PersistOrder);

				// Called after the generated fields are set, so anything it writes to the record
				// is applied on top of them.
				entity.PrepareDataRecord(record);
				yield return record;    
			}
		}
    }

    /// <summary>
    /// Table Valued Parameter implementation for a list of CompositionEntity2 to update via sql.
    /// </summary>
    public partial class CompositionEntity2UpdateTable : UpdateTable<CompositionEntity2>, IEnumerable<SqlDataRecord>
    {
        /// <summary>
        /// The counter lives on the table, not the enumerator, and is reset at the start of each
        /// enumeration, so a second enumeration of the same instance restarts at zero.
        /// </summary>
        private int counter=0;
        
		/// <summary>
		/// Initializes a new instance of the <see cref="CompositionEntity2UpdateTable"/> class.
		/// </summary>
		public CompositionEntity2UpdateTable() : base() { }

		/// <summary>
		/// Initializes a new instance of the <see cref="CompositionEntity2UpdateTable"/> class.
		/// </summary>
		/// <param name="list">The list.</param>
		public CompositionEntity2UpdateTable(IEnumerable<CompositionEntity2> list):base(list) { }
		
		/// <summary>
		/// Returns an enumerator that iterates through the table.
		/// </summary>
		/// <returns>An <see cref="IEnumerator"/> that can be used to iterate through the collection.</returns>
		IEnumerator<SqlDataRecord> IEnumerable<SqlDataRecord>.GetEnumerator()
		{
			
			var record = new SqlDataRecord(
                        new SqlMetaData("Id", SqlDbType.BigInt),
                        new SqlMetaData("VersionNumber", SqlDbType.Int),
                        new SqlMetaData("RowIdx", SqlDbType.Int));
		
			counter = 0;
			foreach (CompositionEntity2 entity in this)
			{
                // Id and VersionNumber identify the row to update; VersionNumber is sent with it
                // for the procedure to compare against the stored row.
                record.SetInt64(0, entity.Id);
                record.SetInt32(1, entity.VersionNumber);
                // RowIdx is the zero-based position in this enumeration, for example 0, 1, 2 for
                // three entities.
                record.SetInt32(2, counter++);

				entity.PrepareDataRecord(record);
				yield return record;    
			}
		}
    }
	
	/// <summary>
	/// Provides access operations for deleting a list of the <see cref="CompositionEntity2" /> class.
	/// </summary>
	public partial class CompositionEntity2DeleteTable : Fenlalio.CommonLibrary.Entities.DeleteTable
	{
	    /// <summary>
	    /// Initialises a new CompositionEntity2DeleteTable.
	    /// </summary>
	    /// <param name="items">An enumeration of Id to be deleted.</param>
	    public CompositionEntity2DeleteTable(IEnumerable<Int64> items) : base(items) { }
	}
}
