using System.Collections.Generic;
using Fenlalio.CommonLibrary.Entities;
using System.Data.Common;
using Fenlalio.CommonLibrary.Collections;
using AlraBex.Entities.Sybetec;
using Microsoft.SqlServer.Server;
namespace AlraBex.Entities.Sybetec
{
/// <summary>
/// Sql user table generated implementation to delete Task instances via polymorphic methods.
/// </summary>
public class TaskDeleteTable : DeleteTable
{
	#region Constructors
	/// <summary>
	/// Constructor which takes a IEnumerable list of long for input data.
	/// </summary>
	/// <param name="items">IEnumerable of long objects. Please make sure this list does not contain any duplicates.</param>
	public TaskDeleteTable(IEnumerable<long> items) : base(items) 
	{
	}	
	#endregion 
}
}
