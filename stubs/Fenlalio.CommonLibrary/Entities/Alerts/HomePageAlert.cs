// Stand-in for the framework entity HomePageAlert (Fenlalio.CommonLibrary.Entities.Alerts), as the indexer reads it: its ids by range.
using System;

namespace Fenlalio.CommonLibrary.Entities.Alerts
{
	[Serializable]
	public abstract class HomePageAlertGenerated : SystemObjectEntity
	{
		private static HomePageAlertRepository repository;

		public static HomePageAlertRepository Repository {
			get { return repository ?? (repository = new HomePageAlertRepository("MDATests")); }
			set { repository = value; }
		}
	}

	[Serializable]
	public class HomePageAlert : HomePageAlertGenerated
	{
	}

	[Serializable]
	public class GetAllHomePageAlertIdsQueryResultSet : SystemObjectIdsQueryResultSet
	{
	}

	public class HomePageAlertRepository : SystemObjectRepository<HomePageAlert>
	{
		public HomePageAlertRepository(string databaseName) : base(databaseName) {
		}

		/// <summary>The ids of the HomePageAlert entities in the range (1-based, inclusive).</summary>
		public PagedList<GetAllHomePageAlertIdsQueryResultSet> GetAllHomePageAlertIds(long startIndex, long endIndex) {
			return GetAllIds<GetAllHomePageAlertIdsQueryResultSet>(startIndex, endIndex);
		}
	}
}
