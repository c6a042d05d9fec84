// Stand-in for the framework entity File (Fenlalio.CommonLibrary.Entities.Documents), as the indexer reads it: its ids by range.
using System;

namespace Fenlalio.CommonLibrary.Entities.Documents
{
	[Serializable]
	public abstract class FileGenerated : SystemObjectEntity
	{
		private static FileRepository repository;

		public static FileRepository Repository {
			get { return repository ?? (repository = new FileRepository("MDATests")); }
			set { repository = value; }
		}
	}

	[Serializable]
	public class File : FileGenerated
	{
	}

	[Serializable]
	public class GetAllFileIdsQueryResultSet : SystemObjectIdsQueryResultSet
	{
	}

	public class FileRepository : SystemObjectRepository<File>
	{
		public FileRepository(string databaseName) : base(databaseName) {
		}

		/// <summary>The ids of the File entities in the range (1-based, inclusive).</summary>
		public PagedList<GetAllFileIdsQueryResultSet> GetAllFileIds(long startIndex, long endIndex) {
			return GetAllIds<GetAllFileIdsQueryResultSet>(startIndex, endIndex);
		}
	}
}
