using Fenlalio.CommonLibrary.Entities;
using System.Data.Common;
using Fenlalio.CommonLibrary.Collections;
using AlraBex.Entities.Sybetec;
using Microsoft.SqlServer.Server;
namespace AlraBex.Entities.Sybetec
{
/// <summary>
/// Implementation of the TaskRepositoryGenerated class using the following custom logic: None.
/// Place partial modifications to TaskRepositoryGenerated class in this file.
/// Some examples include:
///     Extra methods required to be added to the class.
///     Specialized logic for one or more of the abstrat methods exposed in TaskRepositoryGenerated.
/// </summary>
public class TaskRepository : TaskRepositoryGenerated
{
	/// <summary>
	/// Constructor to create an instance of the TaskRepository connected to a specific database.
	/// </summary>
	/// <param name="databaseName">The name of the database</param>
	public TaskRepository(string databaseName) : base(databaseName)
	{
	}
}
}
