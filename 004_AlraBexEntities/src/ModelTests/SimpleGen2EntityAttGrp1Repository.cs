using Fenlalio.CommonLibrary.Entities;
using Microsoft.Practices.EnterpriseLibrary.Data;
using Fenlalio.CommonLibrary.Entities.Search;
using Fenlalio.CommonLibrary.Entities.Exceptions;
using System.Data.Common;
using NextWay.CommonBusiness.BOLayer ;

namespace AlraBex.Entities.ModelTests
{ 
	/// <summary>
	/// Empty subclass that uses the generated behaviour unchanged.
	/// </summary>
	public class SimpleGen2EntityAttGrp1Repository : SimpleGen2EntityAttGrp1RepositoryGenerated
	{	
	} 
}
