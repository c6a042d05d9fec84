using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.Entities.Exceptions;
using Fenlalio.CommonLibrary.Entities.Search;
using System.Data.SqlClient ;
using NextWay.CommonBusiness.BOLayer ;

namespace AlraBex.Entities.ModelTests
{ 
	/// <summary>
	/// Hand-written subclass of the generated repository; only the database name is passed through
	/// to the base.
	/// </summary>
	public class SimpleGen2EntityRepository : SimpleGen2EntityRepositoryGenerated
	{
	    public SimpleGen2EntityRepository(string databaseName) : base(databaseName)
	    {
	    } 
	}
	
}
