#pragma warning disable 1591

namespace AlraBex.Entities.Sybetec
{
    using System.Data;
    using System.Linq;
    using Fenlalio.CommonLibrary.BusinessTransactions;
    using Fenlalio.CommonLibrary.Entities;
    
    /// <summary>
    /// GeneratedCode GetAllEmpIdsQueryResultSetGenerated.
    /// </summary>
    public class GetAllEmpIdsQueryResultSetGenerated : BaseEntity4Search, IFillable
    {
        /// <summary>
        /// Gets or sets the Id.
        /// </summary>
        public virtual long Id { get; set; }
    
        /// <summary>
        /// Fill the GetAllEmpIdsQueryResultSetGenerated instance by data read from IDataReader given.
        /// </summary>
        /// <param name="dr">Instance of datareader to read from</param>
        public void Fill(IDataReader dr)
        {
            // A NULL Id leaves Id at 0, and GetOrdinal throws if the result set has no Id column.
            if (!dr.IsDBNull(dr.GetOrdinal("Id")))
                {
                // Id is read as Int64, matching the BigInt key column.
                this.Id = BaseEntity.GetInt64(dr, "Id");
                }
        }
    
    }
}

#pragma warning restore 1591
