namespace AlraBex.Entities.Sybetec
{
using System.Data;
using System.Data.SqlClient;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Entities;
using AlraBex.Entities.Sybetec;
using Microsoft.SqlServer.Server;
/// <summary>
/// This class is a generated class containing the properties to match the result set for the 
/// TaskGetAllTaskIds stored procedure.
/// </summary>
public class GetAllTaskIdsQueryResultSetGenerated : BaseEntity4Search, IFillable
{
	#region Properties
	public virtual long Id
	{
		get;
		set;
	}
	#endregion
	#region Methods
	#region implementation for IFillable
	/// <summary>
	/// This is an the implementation of the IFillable interface method &quot;Fill&quot; which allows
	/// the class to mapp values from a datareader
	/// </summary>
	public void Fill(IDataReader dr)
	{
		// Id is left at its default of 0 when the column holds DBNull, because reading it would
		// throw.
		if (!dr.IsDBNull(dr.GetOrdinal("Id")))
		    Id = BaseEntity.GetInt64(dr, "Id");
	}
	#endregion
					
	#region constructors
	#endregion
	#endregion
}
public class GetAllTaskIdsQueryResultSet : GetAllTaskIdsQueryResultSetGenerated 
{
	
}
}
