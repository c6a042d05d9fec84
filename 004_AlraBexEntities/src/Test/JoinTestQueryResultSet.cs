namespace AlraBex.Entities.Test
{
	using Vortal.CommonLibrary.Collections; 
	using Vortal.CommonLibrary.Entities; 
	using Vortal.CommonLibrary.Security; 
	using AlraBex.Entities.Test; 
	using AlraBex.Entities; 
	
	/// <summary>
	/// Empty by design; it only exposes the generated fields.
	/// </summary>
	public class JoinTestQueryResultSet : JoinTestQueryResultSetGenerated {
    }	
}
