// Stand-in for the framework entity ContentItem (Fenlalio.CommonLibrary.Entities.Common), as the indexer reads it: its ids by range.
using System;

namespace Fenlalio.CommonLibrary.Entities.Common
{
	[Serializable]
	public abstract class ContentItemGenerated : SystemObjectEntity
	{
		private static ContentItemRepository repository;

		public static ContentItemRepository Repository {
			get { return repository ?? (repository = new ContentItemRepository("MDATests")); }
			set { repository = value; }
		}
	}

	[Serializable]
	public class ContentItem : ContentItemGenerated
	{
	}

	[Serializable]
	public class GetAllContentItemIdsQueryResultSet : SystemObjectIdsQueryResultSet
	{
	}

	public class ContentItemRepository : SystemObjectRepository<ContentItem>
	{
		public ContentItemRepository(string databaseName) : base(databaseName) {
		}

		/// <summary>The ids of the ContentItem entities in the range (1-based, inclusive).</summary>
		public PagedList<GetAllContentItemIdsQueryResultSet> GetAllContentItemIds(long startIndex, long endIndex) {
			return GetAllIds<GetAllContentItemIdsQueryResultSet>(startIndex, endIndex);
		}
	}
}
