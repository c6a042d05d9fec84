/*
 * Concrete repository for RootEntity that inherits all procedure mappings and queries from the
 * generated base and passes databaseName through unchanged.
 */
namespace AlraBex.Entities.Test
{
	using System.Data.SqlClient;
	using System.Data.Common;
	using System.Xml.Serialization;
	using System.Linq.Expressions;
	using Fenlalio.CommonLibrary.Collections;
	using Fenlalio.CommonLibrary.Entities;
	
	using AlraBex.Entities.Test;
	using AlraBex.Entities;
	
	using Fenlalio.ReferenceData.Entities;

    public class RootEntityRepository : RootEntityRepositoryGenerated
    {
        public RootEntityRepository(string databaseName) : base (databaseName)
        {
        }
	}
}
