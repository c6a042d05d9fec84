/*
 * Concrete repository that passes the database name to the generated base.
 */
namespace AlraBex.Entities.Test
{

    public class AggregationAttributesEntityRepository : AggregationAttributesEntityRepositoryGenerated
    {
        public AggregationAttributesEntityRepository(string databaseName) : base(databaseName)
        {
        }
    }
}
