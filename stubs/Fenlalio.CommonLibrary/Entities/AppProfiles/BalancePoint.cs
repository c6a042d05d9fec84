// Stand-in for the framework entity BalancePoint (Fenlalio.CommonLibrary.Entities.AppProfiles), as the indexer reads it: its ids by range.
using System;

namespace Fenlalio.CommonLibrary.Entities.AppProfiles
{
	[Serializable]
	public abstract class BalancePointGenerated : SystemObjectEntity
	{
		private static BalancePointRepository repository;

		public static BalancePointRepository Repository {
			get { return repository ?? (repository = new BalancePointRepository("MDATests")); }
			set { repository = value; }
		}
	}

	[Serializable]
	public class BalancePoint : BalancePointGenerated
	{
	}

	[Serializable]
	public class GetAllBalancePointIdsQueryResultSet : SystemObjectIdsQueryResultSet
	{
	}

	public class BalancePointRepository : SystemObjectRepository<BalancePoint>
	{
		public BalancePointRepository(string databaseName) : base(databaseName) {
		}

		/// <summary>The ids of the BalancePoint entities in the range (1-based, inclusive).</summary>
		public PagedList<GetAllBalancePointIdsQueryResultSet> GetAllBalancePointIds(long startIndex, long endIndex) {
			return GetAllIds<GetAllBalancePointIdsQueryResultSet>(startIndex, endIndex);
		}
	}
}
