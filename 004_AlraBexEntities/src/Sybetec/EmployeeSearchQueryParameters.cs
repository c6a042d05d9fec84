namespace AlraBex.Entities.Sybetec
{
    using Fenlalio.CommonLibrary.BusinessTransactions;
    using Fenlalio.CommonLibrary.Entities;
    
    /// <summary>
    /// Employee search input parameters container.
    /// </summary>
    public class EmployeeSearchQueryParameters : BaseEntity4Search
    {
        /// <summary>
        /// Gets or sets UserName filter param.
        /// </summary>
        public string UserName { get; set; }
    
        /// <summary>
        /// Gets or sets Name filter param.
        /// </summary>
        public string Name { get; set; }
    
        /// <summary>
        /// Gets or sets TaskName filter param.
        /// </summary>
        public string TaskName { get; set; }
    
        /// <summary>
        /// Gets or sets OrderParam orderBy param.
        /// </summary>
        public EmployeeSearchOrderParamEnum? OrderParam { get; set; }
    
        /// <summary>
        /// Gets or sets AllWords2Search full text search param.
        /// </summary>
        public string AllWords2Search { get; set; }
    }
}
