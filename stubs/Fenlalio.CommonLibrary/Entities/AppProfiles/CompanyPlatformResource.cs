// Stand-in for the framework entity CompanyPlatformResource (Fenlalio.CommonLibrary.Entities.AppProfiles), as the indexer reads it: its ids by range.
using System;

namespace Fenlalio.CommonLibrary.Entities.AppProfiles
{
	[Serializable]
	public abstract class CompanyPlatformResourceGenerated : SystemObjectEntity
	{
		private static CompanyPlatformResourceRepository repository;

		public static CompanyPlatformResourceRepository Repository {
			get { return repository ?? (repository = new CompanyPlatformResourceRepository("MDATests")); }
			set { repository = value; }
		}
	}

	[Serializable]
	public class CompanyPlatformResource : CompanyPlatformResourceGenerated
	{
	}

	[Serializable]
	public class GetAllCompanyPlatformResourceIdsQueryResultSet : SystemObjectIdsQueryResultSet
	{
	}

	public class CompanyPlatformResourceRepository : SystemObjectRepository<CompanyPlatformResource>
	{
		public CompanyPlatformResourceRepository(string databaseName) : base(databaseName) {
		}

		/// <summary>The ids of the CompanyPlatformResource entities in the range (1-based, inclusive).</summary>
		public PagedList<GetAllCompanyPlatformResourceIdsQueryResultSet> GetAllCompanyPlatformResourceIds(long startIndex, long endIndex) {
			return GetAllIds<GetAllCompanyPlatformResourceIdsQueryResultSet>(startIndex, endIndex);
		}
	}
}
