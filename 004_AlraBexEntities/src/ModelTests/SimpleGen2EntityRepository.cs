/*
 * Repository for SimpleGen2Entity that passes a database name to its generated base.
 */
using Fenlalio.CommonLibrary.Entities;
using System.Data.SqlClient ;

namespace AlraBex.Entities.ModelTests
{ 
	public class SimpleGen2EntityRepository : SimpleGen2EntityRepositoryGenerated
	{
	    public SimpleGen2EntityRepository(string databaseName) : base(databaseName)
	    {
	    } 
	}
	
}
