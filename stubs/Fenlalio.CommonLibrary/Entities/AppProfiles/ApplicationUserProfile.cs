// Stand-in for the framework entity ApplicationUserProfile (Fenlalio.CommonLibrary.Entities.AppProfiles), as the indexer reads it: its ids by range.
using System;

namespace Fenlalio.CommonLibrary.Entities.AppProfiles
{
	[Serializable]
	public abstract class ApplicationUserProfileGenerated : SystemObjectEntity
	{
		private static ApplicationUserProfileRepository repository;

		public static ApplicationUserProfileRepository Repository {
			get { return repository ?? (repository = new ApplicationUserProfileRepository("MDATests")); }
			set { repository = value; }
		}
	}

	[Serializable]
	public class ApplicationUserProfile : ApplicationUserProfileGenerated
	{
	}

	[Serializable]
	public class GetAllApplicationUserProfileIdsQueryResultSet : SystemObjectIdsQueryResultSet
	{
	}

	public class ApplicationUserProfileRepository : SystemObjectRepository<ApplicationUserProfile>
	{
		public ApplicationUserProfileRepository(string databaseName) : base(databaseName) {
		}

		/// <summary>The ids of the ApplicationUserProfile entities in the range (1-based, inclusive).</summary>
		public PagedList<GetAllApplicationUserProfileIdsQueryResultSet> GetAllApplicationUserProfileIds(long startIndex, long endIndex) {
			return GetAllIds<GetAllApplicationUserProfileIdsQueryResultSet>(startIndex, endIndex);
		}
	}
}
