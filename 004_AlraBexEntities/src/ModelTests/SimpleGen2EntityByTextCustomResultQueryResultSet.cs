/*
 * Empty result-set type; all its members come from the generated base.
 */
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.ReferenceData.Entities.Client ;

namespace AlraBex.Entities.ModelTests
{ 
	public class SimpleGen2EntityByTextCustomResultQueryResultSet : SimpleGen2EntityByTextCustomResultQueryResultSetGenerated
	{
			
	}
}
