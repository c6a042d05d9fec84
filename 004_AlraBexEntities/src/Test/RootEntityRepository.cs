namespace AlraBex.Entities.Test
{
	using System.Data.SqlClient;
	using System.Data.Common;
	using System.Xml.Serialization;
	using System.Linq.Expressions;
	using System.Web.UI.WebControls;
	using Fenlalio.CommonLibrary.Cache;
	using Fenlalio.CommonLibrary.Collections;
	using Fenlalio.CommonLibrary.Constants;
	using Fenlalio.CommonLibrary.Entities;
	using Fenlalio.CommonLibrary.Entities.Linq;
	using Fenlalio.CommonLibrary.Factory;
	using Fenlalio.CommonLibrary.Security; 
	using Fenlalio.CommonLibrary.Utilities;
	
	using AlraBex.Entities.Test;
	using AlraBex.Entities;
	
	using Fenlalio.ReferenceData.Entities;

    /// <summary>
    /// Hand-written layer over the generated repository; the database name is passed unchanged to
    /// the generated base.
    /// </summary>
    public class RootEntityRepository : RootEntityRepositoryGenerated
    {
        public RootEntityRepository(string databaseName) : base (databaseName)
        {
        }
	}
}
