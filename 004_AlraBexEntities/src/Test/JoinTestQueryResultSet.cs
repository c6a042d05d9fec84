/*
 * Concrete result row type that adds no members to the generated base class.
 */
namespace AlraBex.Entities.Test
{
	using Fenlalio.CommonLibrary.Collections; 
	using Fenlalio.CommonLibrary.Entities; 
	using AlraBex.Entities.Test; 
	using AlraBex.Entities; 
	
	public class JoinTestQueryResultSet : JoinTestQueryResultSetGenerated {
    }	
}
