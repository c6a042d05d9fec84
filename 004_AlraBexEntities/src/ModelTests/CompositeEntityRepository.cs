using Microsoft.Practices.EnterpriseLibrary.Data;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Entities;
using AlraBex.Entities.ModelTests;

/// <summary>
/// Represents the  entity repository for CompositeEntityRepository
/// </summary>
namespace AlraBex.Entities.ModelTests
{
	/// <summary>
	/// Holds no members of its own, so every insert, update, delete and fetch runs through the
	/// generated procedures and child handling in CompositeEntityRepositoryGenerated.
	/// </summary>
	public class CompositeEntityRepository : CompositeEntityRepositoryGenerated
	{
		/// <summary>
		/// Initializes a new instance of the <see cref="CompositeEntityRepository" /> class.
		/// </summary>
		public CompositeEntityRepository(string databaseName)
			: base(databaseName)
		{
		}
	}
}
