namespace AlraBex.Entities.Sybetec
{
    using Fenlalio.CommonLibrary.Entities;
        
    /// <summary>
    /// ResultSet of query CheckEmployee.
    /// </summary>
    public class CheckEmployeeQueryResultSet : CheckEmployeeQueryResultSetGenerated
    {
    }
}
