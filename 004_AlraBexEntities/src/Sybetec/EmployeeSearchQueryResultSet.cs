namespace AlraBex.Entities.Sybetec
{
    using Fenlalio.CommonLibrary.Entities;
        
    /// <summary>
    /// ResultSet of query EmployeeSearch.
    /// </summary>
    public class EmployeeSearchQueryResultSet : EmployeeSearchQueryResultSetGenerated
    {
    }
}
