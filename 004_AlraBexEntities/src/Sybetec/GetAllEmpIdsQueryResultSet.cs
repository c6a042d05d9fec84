namespace AlraBex.Entities.Sybetec
{
    using Vortal.CommonLibrary.Entities;
        
    /// <summary>
    /// ResultSet of query GetAllEmpIds.
    /// </summary>
    public class GetAllEmpIdsQueryResultSet : GetAllEmpIdsQueryResultSetGenerated
    {
    }
}
