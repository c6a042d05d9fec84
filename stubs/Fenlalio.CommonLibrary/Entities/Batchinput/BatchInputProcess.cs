// Stand-in for the framework entity BatchInputProcess (Fenlalio.CommonLibrary.Entities.Batchinput), as the indexer reads it: its ids by range.
using System;

namespace Fenlalio.CommonLibrary.Entities.Batchinput
{
	[Serializable]
	public abstract class BatchInputProcessGenerated : SystemObjectEntity
	{
		private static BatchInputProcessRepository repository;

		public static BatchInputProcessRepository Repository {
			get { return repository ?? (repository = new BatchInputProcessRepository("MDATests")); }
			set { repository = value; }
		}
	}

	[Serializable]
	public class BatchInputProcess : BatchInputProcessGenerated
	{
	}

	[Serializable]
	public class GetAllBatchInputProcessIdsQueryResultSet : SystemObjectIdsQueryResultSet
	{
	}

	public class BatchInputProcessRepository : SystemObjectRepository<BatchInputProcess>
	{
		public BatchInputProcessRepository(string databaseName) : base(databaseName) {
		}

		/// <summary>The ids of the BatchInputProcess entities in the range (1-based, inclusive).</summary>
		public PagedList<GetAllBatchInputProcessIdsQueryResultSet> GetAllBatchInputProcessIds(long startIndex, long endIndex) {
			return GetAllIds<GetAllBatchInputProcessIdsQueryResultSet>(startIndex, endIndex);
		}
	}
}
