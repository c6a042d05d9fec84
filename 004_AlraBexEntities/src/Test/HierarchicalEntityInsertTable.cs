/*This code was generated automatically. Changes will be lost when re-generated*/
namespace AlraBex.Entities.Test 
{
    using System.Data;
    using System.Transactions;
    using System.Data.SqlClient;
    using System.Data.Common;
    using System.Collections.Generic;   
    using Microsoft.SqlServer.Server;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.Entities;
    using Fenlalio.CommonLibrary.Common;
    
    /// <summary>
    /// Adapts a collection of HierarchicalEntity objects into a sequence of SqlDataRecord rows, the
    /// form SqlClient accepts for a structured parameter; the repository creates it through
    /// CreateInsertTable.
    /// </summary>
    public class HierarchicalEntityInsertTable : InsertTable<HierarchicalEntity>, IEnumerable<SqlDataRecord> 
    {
        public HierarchicalEntityInsertTable() 
        {
        }
        /// <summary>
        /// The entities passed here are what the foreach over this enumerates when records are
        /// produced.
        /// </summary>
        public HierarchicalEntityInsertTable(IEnumerable<HierarchicalEntity> list) : base(list)
        {
        }
        
        IEnumerator<SqlDataRecord> IEnumerable<SqlDataRecord>.GetEnumerator() 
        {
            // One record is created and reused for every row, so each yielded record is
            // overwritten on the next step; a consumer must read or copy it before advancing. The
            // six columns here fix the ordinals 0 to 5 used by the setters below.
            SqlDataRecord sqlDataRecord = new SqlDataRecord(new SqlMetaData("AgrChild", SqlDbType.BigInt), new SqlMetaData("ReqAgrChild", SqlDbType.BigInt), 
                    new SqlMetaData("HierarchicalEntityChildren", SqlDbType.BigInt), new SqlMetaData("HierarchicalEntityChild", SqlDbType.BigInt), new SqlMetaData("HierarchicalEntityReqChild", SqlDbType.BigInt), 
                    new SqlMetaData("PersistOrder", SqlDbType.Int));
            foreach (HierarchicalEntity entity in this) 
            {
                // Null ids are written as DBNull rather than skipped; because the record is
                // reused, skipping would leave the previous entity's value in that column.
                if (entity.AgrChildId != null) 
                {
                    sqlDataRecord.SetInt64(0, entity.AgrChildId.Value);
                }
                else 
                {
                    sqlDataRecord.SetDBNull(0);
                }
                
                if (entity.ReqAgrChildId != null) 
                {
                    sqlDataRecord.SetInt64(1, entity.ReqAgrChildId.Value);
                }
                else 
                {
                    sqlDataRecord.SetDBNull(1);
                }
                
                if (entity.HierarchicalEntityChildrenId != null) 
                {
                    sqlDataRecord.SetInt64(2, entity.HierarchicalEntityChildrenId.Value);
                }
                else 
                {
                    sqlDataRecord.SetDBNull(2);
                }
                
                if (entity.HierarchicalEntityChildId != null) 
                {
                    sqlDataRecord.SetInt64(3, entity.HierarchicalEntityChildId.Value);
                }
                else 
                {
                    sqlDataRecord.SetDBNull(3);
                }
                
                if (entity.HierarchicalEntityReqChildId != null) 
                {
                    sqlDataRecord.SetInt64(4, entity.HierarchicalEntityReqChildId.Value);
                }
                else 
                {
                    sqlDataRecord.SetDBNull(4);
                }
                
                // PersistOrder is a plain int, so it is set for every row with no null branch.
                sqlDataRecord.SetInt32(5, entity.PersistOrder);
                // Called after all six columns are filled, so whatever it changes on the record is
                // what gets yielded.
                entity.PrepareDataRecord(sqlDataRecord);
                yield return sqlDataRecord;
            }
        }
    }
}
