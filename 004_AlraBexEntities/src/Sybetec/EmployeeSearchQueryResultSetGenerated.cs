#pragma warning disable 1591

namespace AlraBex.Entities.Sybetec
{
    using System.Data;
    using System.Linq;
    using System.Text;
    using Fenlalio.CommonLibrary.BusinessTransactions;
    using Fenlalio.CommonLibrary.Entities;
    
    /// <summary>
    /// GeneratedCode EmployeeSearchQueryResultSetGenerated.
    /// </summary>
    public class EmployeeSearchQueryResultSetGenerated : BaseEntity4Search, IFillable
    {
        /// <summary>
        /// Gets or sets the UserName.
        /// </summary>
        public virtual string UserName { get; set; }
    
        /// <summary>
        /// Gets or sets the Name.
        /// </summary>
        public virtual string Name { get; set; }
    
        /// <summary>
        /// Gets or sets the TaskName.
        /// </summary>
        public virtual string TaskName { get; set; }
    
        /// <summary>
        /// Gets or sets the Id.
        /// </summary>
        public virtual long Id { get; set; }
    
        /// <summary>
        /// Fill the EmployeeSearchQueryResultSetGenerated instance by data read from IDataReader given.
        /// </summary>
        /// <param name="dr">Instance of datareader to read from</param>
        public void Fill(IDataReader dr)
        {
            // Each column is set only when it is non-NULL, so a NULL leaves the property at its
            // default, null for strings.
            if (!dr.IsDBNull(dr.GetOrdinal("UserName")))
                {
                this.UserName = BaseEntity.GetString(dr, "UserName");
                }
            // GetOrdinal throws if the result set has no Name column, so the procedure must always
            // return it.
            if (!dr.IsDBNull(dr.GetOrdinal("Name")))
                {
                this.Name = BaseEntity.GetString(dr, "Name");
                }
            // TaskName can be NULL for an employee without tasks, so this check is needed.
            if (!dr.IsDBNull(dr.GetOrdinal("TaskName")))
                {
                this.TaskName = BaseEntity.GetString(dr, "TaskName");
                }
            // A NULL Id leaves Id at 0.
            if (!dr.IsDBNull(dr.GetOrdinal("Id")))
                {
                // Id is read as Int64, matching the BigInt key column.
                this.Id = BaseEntity.GetInt64(dr, "Id");
                }
        }
    
    }
}

#pragma warning restore 1591
