namespace AlraBex.Entities.Sybetec
{
    using Vortal.CommonLibrary.Entities;
        
    /// <summary>
    /// ResultSet of query EmployeeSearch.
    /// </summary>
    public class EmployeeSearchQueryResultSet : EmployeeSearchQueryResultSetGenerated
    {
    }
}
