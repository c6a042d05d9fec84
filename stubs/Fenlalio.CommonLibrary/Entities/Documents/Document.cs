// Stand-in for the framework entity Document (Fenlalio.CommonLibrary.Entities.Documents), as the indexer reads it: its ids by range.
using System;

namespace Fenlalio.CommonLibrary.Entities.Documents
{
	[Serializable]
	public abstract class DocumentGenerated : SystemObjectEntity
	{
		private static DocumentRepository repository;

		public static DocumentRepository Repository {
			get { return repository ?? (repository = new DocumentRepository("MDATests")); }
			set { repository = value; }
		}
	}

	[Serializable]
	public class Document : DocumentGenerated
	{
	}

	[Serializable]
	public class GetAllDocumentIdsQueryResultSet : SystemObjectIdsQueryResultSet
	{
	}

	public class DocumentRepository : SystemObjectRepository<Document>
	{
		public DocumentRepository(string databaseName) : base(databaseName) {
		}

		/// <summary>The ids of the Document entities in the range (1-based, inclusive).</summary>
		public PagedList<GetAllDocumentIdsQueryResultSet> GetAllDocumentIds(long startIndex, long endIndex) {
			return GetAllIds<GetAllDocumentIdsQueryResultSet>(startIndex, endIndex);
		}
	}
}
