namespace AlraBex.Entities.Sybetec
{
    using Fenlalio.CommonLibrary.Entities;
        
    /// <summary>
    /// ResultSet of query GetAllEmpIds.
    /// </summary>
    public class GetAllEmpIdsQueryResultSet : GetAllEmpIdsQueryResultSetGenerated
    {
    }
}
