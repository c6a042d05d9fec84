/*
 * Concrete SampleEntity repository that adds nothing to its generated base beyond forwarding the
 * database name.
 */
using NextWay.CommonBusiness.Entities;
namespace AlraBex.Entities.Test
{
    public class SampleEntityRepository : SampleEntityRepositoryGenerated
    {
        public SampleEntityRepository(string databaseName) : base(databaseName) { }
        #region Your code goes here
        #endregion Your code goes here
    }
}
