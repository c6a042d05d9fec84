#pragma warning disable 1591

namespace AlraBex.Entities.Sybetec
{
    using System;
    using System.Data;
    using System.Linq;
    using Fenlalio.CommonLibrary.BusinessTransactions;
    using Fenlalio.CommonLibrary.Entities;
    
    /// <summary>
    /// GeneratedCode CheckEmployeeQueryResultSetGenerated.
    /// </summary>
    public class CheckEmployeeQueryResultSetGenerated : BaseEntity4Search, IFillable
    {
        /// <summary>
        /// Gets or sets the Exists.
        /// </summary>
        public virtual bool Exists { get; set; }
    
        /// <summary>
        /// Fill the CheckEmployeeQueryResultSetGenerated instance by data read from IDataReader given.
        /// </summary>
        /// <param name="dr">Instance of datareader to read from</param>
        public void Fill(IDataReader dr)
        {
            // A NULL Exists column leaves Exists at its default of false.
            if (!dr.IsDBNull(dr.GetOrdinal("Exists")))
                {
                // The procedure may return Exists as an Int32 or as a bit; an Int32 converts to
                // true for any nonzero value, so 0 gives false and 1 gives true.
                this.Exists = dr.GetFieldType(dr.GetOrdinal("Exists")).Name.Equals("Int32") ? Convert.ToBoolean(dr.GetInt32(dr.GetOrdinal("Exists"))) : dr.GetBoolean(dr.GetOrdinal("Exists"));
                }
        }
    
    }
}

#pragma warning restore 1591
