namespace AlraBex.Entities.Test
{
    /// <summary>
    /// Class to represent the InsertTable for the AllAttributesEntityChild.
    /// </summary>
    public class AllAttributesEntityChildInsertTable : Fenlalio.CommonLibrary.Entities.InsertTable<AllAttributesEntityChild>, System.Collections.Generic.IEnumerable<Microsoft.SqlServer.Server.SqlDataRecord>
    {
        /// <summary>
        /// Creats a new instance of the AllAttributesEntityChildInsertTable class.
        /// </summary>
        public AllAttributesEntityChildInsertTable() : base()
        {
        }
        /// <summary>
        /// Creates a insert instance of the AllAttributesEntityChildInsertTable class.
        /// </summary>
        /// <param name="list">The new list of entitites that should be inserted.</param>
        public AllAttributesEntityChildInsertTable(System.Collections.Generic.IEnumerable<AllAttributesEntityChild> list) :  base(list)
        {

        }

        /// <summary>
        /// Returns an System.Collections.Generic.IEnumerator&lt;Microsoft.SqlServer.Server.SqlDataRecord&gt; that can be used to popolate
        /// AllAttributesEntityChild SQL Table Valued Parameters.
        /// </summary>
        /// <returns>Returns System.Collections.Generic.IEnumerator&lt;Microsoft.SqlServer.Server.SqlDataRecord&gt;</returns>
        System.Collections.Generic.IEnumerator<Microsoft.SqlServer.Server.SqlDataRecord> System.Collections.Generic.IEnumerable<Microsoft.SqlServer.Server.SqlDataRecord>.GetEnumerator()
        {
            // One record is built and reused for every row, so each yielded value is the same
            // object overwritten on the next step; a caller that keeps references instead of
            // consuming rows in turn sees only the last row's values.
            var sqlRecord = new Microsoft.SqlServer.Server.SqlDataRecord(new Microsoft.SqlServer.Server.SqlMetaData[] 
                {
                    new Microsoft.SqlServer.Server.SqlMetaData("Name", System.Data.SqlDbType.NVarChar, 100),
                    new Microsoft.SqlServer.Server.SqlMetaData("IsActive", System.Data.SqlDbType.Bit), 
                    new Microsoft.SqlServer.Server.SqlMetaData("AllAttributesEntityComposition", System.Data.SqlDbType.BigInt), 
                    new Microsoft.SqlServer.Server.SqlMetaData("PersistOrder", System.Data.SqlDbType.Int)
                });


            // An empty list yields no rows.
            foreach (var entity in this)
            {
                // A null name is sent as DBNull rather than passed to SetString.
                if (entity.Name != null)
                    sqlRecord.SetString(0, entity.Name);
                else
                    sqlRecord.SetDBNull(0);
                sqlRecord.SetBoolean(1, entity.IsActive);
                // A link without a value becomes DBNull, so a child without a parent reaches SQL
                // Server as NULL and not as 0.
                if (entity.AllAttributesEntityCompositionId != null)
                    sqlRecord.SetInt64(2, entity.AllAttributesEntityCompositionId.Value);
                else
                    sqlRecord.SetDBNull(2);
                sqlRecord.SetInt32(3, entity.PersistOrder);
		        // Runs after the standard columns are set, so PrepareDataRecord sees them and can
		        // overwrite any of them before the row is sent.
		        entity.PrepareDataRecord(sqlRecord);
                yield return sqlRecord;

            }
        }
    }

	/// <summary>
    /// Class to represent the UpdateTable for the AllAttributesEntityChild.
    /// </summary>
    public class AllAttributesEntityChildUpdateTable : Fenlalio.CommonLibrary.Entities.UpdateTable<AllAttributesEntityChild>, System.Collections.Generic.IEnumerable<Microsoft.SqlServer.Server.SqlDataRecord>
    {
        /// <summary>
        /// Reset at the start of each enumeration, so a second pass over three rows sends RowIdx
        /// 0, 1, 2 again.
        /// </summary>
        private int counter = 0;

        /// <summary>
        /// Creats a new instance of the AllAttributesEntityChildUpdateTable class.
        /// </summary>
        public AllAttributesEntityChildUpdateTable() : base()
        {
        }
        /// <summary>
        /// Creates a update instance of the AllAttributesEntityChildUpdateTable class.
        /// </summary>
        /// <param name="list">The modified list of entitites that should be updated.</param>
        public AllAttributesEntityChildUpdateTable(System.Collections.Generic.IEnumerable<AllAttributesEntityChild> list) :  base(list)
        {

        }

        /// <summary>
        /// Returns an System.Collections.Generic.IEnumerator&lt;Microsoft.SqlServer.Server.SqlDataRecord&gt; that can be used to popolate
        /// AllAttributesEntityChild SQL Table Valued Parameters.
        /// </summary>
        /// <returns>Returns System.Collections.Generic.IEnumerator&lt;Microsoft.SqlServer.Server.SqlDataRecord&gt;</returns>
        System.Collections.Generic.IEnumerator<Microsoft.SqlServer.Server.SqlDataRecord> System.Collections.Generic.IEnumerable<Microsoft.SqlServer.Server.SqlDataRecord>.GetEnumerator()		
        {
            // Column order here fixes the ordinals used below; Id sits at 2 and the composition
            // link at 3, unlike the insert layout, so the index constants must follow any change
            // to this list.
            var sqlRecord = new Microsoft.SqlServer.Server.SqlDataRecord(new Microsoft.SqlServer.Server.SqlMetaData[] 
            {
                new Microsoft.SqlServer.Server.SqlMetaData("Name", System.Data.SqlDbType.NVarChar, 100),
                new Microsoft.SqlServer.Server.SqlMetaData("IsActive", System.Data.SqlDbType.Bit), 
                new Microsoft.SqlServer.Server.SqlMetaData("Id", System.Data.SqlDbType.BigInt), 
                new Microsoft.SqlServer.Server.SqlMetaData("AllAttributesEntityComposition", System.Data.SqlDbType.BigInt), 
                new Microsoft.SqlServer.Server.SqlMetaData("VersionNumber", System.Data.SqlDbType.Int),
                new Microsoft.SqlServer.Server.SqlMetaData("RowIdx", System.Data.SqlDbType.Int)
            });
            counter = 0;
            foreach (var entity in this)
            {
                if (entity.Name != null)
                    sqlRecord.SetString(0, entity.Name);
                else
                    sqlRecord.SetDBNull(0);
                sqlRecord.SetBoolean(1, entity.IsActive);
                sqlRecord.SetInt64(2, entity.Id);
                if (entity.AllAttributesEntityCompositionId != null)
                    sqlRecord.SetInt64(3, entity.AllAttributesEntityCompositionId.Value);
                else
                    sqlRecord.SetDBNull(3);
                sqlRecord.SetInt32(4, entity.VersionNumber);

                // RowIdx is the zero-based position of the row in this enumeration, set before the
                // counter advances, so the first row sends 0.
                sqlRecord.SetInt32(5, counter);
                ++counter;
                // Runs after RowIdx is set and the counter has advanced, so any change it makes to
                // the record is the last one before the row goes out.
                entity.PrepareDataRecord(sqlRecord);
                yield return sqlRecord;
            }
        }
    }

	/// <summary>
    /// Delete table class for AllAttributesEntityChild.
    /// </summary>
    public class AllAttributesEntityChildDeleteTable : Fenlalio.CommonLibrary.Entities.DeleteTable
    {
        /// <summary>
        /// Creates an instance of the AllAttributesEntityChildDeleteTable class with a corresponding collection of long values.
        /// </summary>
        /// <param name="items">The data collection of long values.</param>
        public AllAttributesEntityChildDeleteTable(System.Collections.Generic.IEnumerable<long> items)
            : base(items)
        {
        }
    }
}
