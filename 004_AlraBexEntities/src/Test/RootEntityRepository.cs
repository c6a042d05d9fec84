namespace AlraBex.Entities.Test
{
	using System.Data.SqlClient;
	using System.Data.Common;
	using System.Xml.Serialization;
	using System.Linq.Expressions;
	using System.Web.UI.WebControls;
	using Vortal.CommonLibrary.Cache;
	using Vortal.CommonLibrary.Collections;
	using Vortal.CommonLibrary.Constants;
	using Vortal.CommonLibrary.Entities;
	using Vortal.CommonLibrary.Entities.Linq;
	using Vortal.CommonLibrary.Factory;
	using Vortal.CommonLibrary.Security; 
	using Vortal.CommonLibrary.Utilities;
	
	using AlraBex.Entities.Test;
	using AlraBex.Entities;
	
	using Vortal.ReferenceData.Entities;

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
