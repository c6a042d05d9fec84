// Stand-in for the framework entity JobReport (Fenlalio.CommonLibrary.Entities.Selfmonitoring), as the indexer reads it: its ids by range.
using System;

namespace Fenlalio.CommonLibrary.Entities.Selfmonitoring
{
	[Serializable]
	public abstract class JobReportGenerated : SystemObjectEntity
	{
		private static JobReportRepository repository;

		public static JobReportRepository Repository {
			get { return repository ?? (repository = new JobReportRepository("MDATests")); }
			set { repository = value; }
		}
	}

	[Serializable]
	public class JobReport : JobReportGenerated
	{
	}

	[Serializable]
	public class GetAllJobReportIdsQueryResultSet : SystemObjectIdsQueryResultSet
	{
	}

	public class JobReportRepository : SystemObjectRepository<JobReport>
	{
		public JobReportRepository(string databaseName) : base(databaseName) {
		}

		/// <summary>The ids of the JobReport entities in the range (1-based, inclusive).</summary>
		public PagedList<GetAllJobReportIdsQueryResultSet> GetAllJobReportIds(long startIndex, long endIndex) {
			return GetAllIds<GetAllJobReportIdsQueryResultSet>(startIndex, endIndex);
		}
	}
}
