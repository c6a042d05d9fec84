// Stand-in for the framework entity CreditQueue (Fenlalio.CommonLibrary.Entities.AppProfiles), as the indexer reads it: its ids by range.
using System;

namespace Fenlalio.CommonLibrary.Entities.AppProfiles
{
	[Serializable]
	public abstract class CreditQueueGenerated : SystemObjectEntity
	{
		private static CreditQueueRepository repository;

		public static CreditQueueRepository Repository {
			get { return repository ?? (repository = new CreditQueueRepository("MDATests")); }
			set { repository = value; }
		}
	}

	[Serializable]
	public class CreditQueue : CreditQueueGenerated
	{
	}

	[Serializable]
	public class GetAllCreditQueueIdsQueryResultSet : SystemObjectIdsQueryResultSet
	{
	}

	public class CreditQueueRepository : SystemObjectRepository<CreditQueue>
	{
		public CreditQueueRepository(string databaseName) : base(databaseName) {
		}

		/// <summary>The ids of the CreditQueue entities in the range (1-based, inclusive).</summary>
		public PagedList<GetAllCreditQueueIdsQueryResultSet> GetAllCreditQueueIds(long startIndex, long endIndex) {
			return GetAllIds<GetAllCreditQueueIdsQueryResultSet>(startIndex, endIndex);
		}
	}
}
