/*
 * Empty repository for attribute group 3; all its behavior comes from the generated base.
 */
using Fenlalio.CommonLibrary.Entities;
using Microsoft.Practices.EnterpriseLibrary.Data;
using System.Data.Common;

namespace AlraBex.Entities.ModelTests
{ 
	public class SimpleGen2EntityAttGrp3Repository : SimpleGen2EntityAttGrp3RepositoryGenerated
	{	
	} 
}
