/*
 * Concrete Marriage repository that adds nothing and forwards the database name to
 * MarriageRepositoryGenerated.
 */
using System.Data.Common;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.Collections;

namespace AlraBex.Entities.Test
{
	public class MarriageRepository : MarriageRepositoryGenerated
	{
		public MarriageRepository(string databaseName) : base(databaseName)
		{}
	}
}
