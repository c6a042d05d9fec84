// Stand-in for the framework entity FileExtension (Fenlalio.CommonLibrary.Entities.Documents), as the indexer reads it: its ids by range.
using System;

namespace Fenlalio.CommonLibrary.Entities.Documents
{
	[Serializable]
	public abstract class FileExtensionGenerated : SystemObjectEntity
	{
		private static FileExtensionRepository repository;

		public static FileExtensionRepository Repository {
			get { return repository ?? (repository = new FileExtensionRepository("MDATests")); }
			set { repository = value; }
		}
	}

	[Serializable]
	public class FileExtension : FileExtensionGenerated
	{
	}

	[Serializable]
	public class GetAllFileExtensionIdsQueryResultSet : SystemObjectIdsQueryResultSet
	{
	}

	public class FileExtensionRepository : SystemObjectRepository<FileExtension>
	{
		public FileExtensionRepository(string databaseName) : base(databaseName) {
		}

		/// <summary>The ids of the FileExtension entities in the range (1-based, inclusive).</summary>
		public PagedList<GetAllFileExtensionIdsQueryResultSet> GetAllFileExtensionIds(long startIndex, long endIndex) {
			return GetAllIds<GetAllFileExtensionIdsQueryResultSet>(startIndex, endIndex);
		}
	}
}
