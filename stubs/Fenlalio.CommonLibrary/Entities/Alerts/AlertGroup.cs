// Stand-in for the framework entity AlertGroup (Fenlalio.CommonLibrary.Entities.Alerts), as the indexer reads it: its ids by range.
using System;

namespace Fenlalio.CommonLibrary.Entities.Alerts
{
	[Serializable]
	public abstract class AlertGroupGenerated : SystemObjectEntity
	{
		private static AlertGroupRepository repository;

		public static AlertGroupRepository Repository {
			get { return repository ?? (repository = new AlertGroupRepository("MDATests")); }
			set { repository = value; }
		}
	}

	[Serializable]
	public class AlertGroup : AlertGroupGenerated
	{
	}

	[Serializable]
	public class GetAllAlertGroupIdsQueryResultSet : SystemObjectIdsQueryResultSet
	{
	}

	public class AlertGroupRepository : SystemObjectRepository<AlertGroup>
	{
		public AlertGroupRepository(string databaseName) : base(databaseName) {
		}

		/// <summary>The ids of the AlertGroup entities in the range (1-based, inclusive).</summary>
		public PagedList<GetAllAlertGroupIdsQueryResultSet> GetAllAlertGroupIds(long startIndex, long endIndex) {
			return GetAllIds<GetAllAlertGroupIdsQueryResultSet>(startIndex, endIndex);
		}
	}
}
