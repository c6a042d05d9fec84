namespace AlraBex.Entities.Sybetec
{
    using Vortal.CommonLibrary.Entities;
        
    /// <summary>
    /// ResultSet of query CheckEmployee.
    /// </summary>
    public class CheckEmployeeQueryResultSet : CheckEmployeeQueryResultSetGenerated
    {
    }
}
