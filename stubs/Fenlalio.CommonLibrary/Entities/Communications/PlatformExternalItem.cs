// Stand-in for the framework entity PlatformExternalItem (Fenlalio.CommonLibrary.Entities.Communications), as the indexer reads it: its ids by range.
using System;

namespace Fenlalio.CommonLibrary.Entities.Communications
{
	[Serializable]
	public abstract class PlatformExternalItemGenerated : SystemObjectEntity
	{
		private static PlatformExternalItemRepository repository;

		public static PlatformExternalItemRepository Repository {
			get { return repository ?? (repository = new PlatformExternalItemRepository("MDATests")); }
			set { repository = value; }
		}
	}

	[Serializable]
	public class PlatformExternalItem : PlatformExternalItemGenerated
	{
	}

	[Serializable]
	public class GetAllPlatformExternalItemIdsQueryResultSet : SystemObjectIdsQueryResultSet
	{
	}

	public class PlatformExternalItemRepository : SystemObjectRepository<PlatformExternalItem>
	{
		public PlatformExternalItemRepository(string databaseName) : base(databaseName) {
		}

		/// <summary>The ids of the PlatformExternalItem entities in the range (1-based, inclusive).</summary>
		public PagedList<GetAllPlatformExternalItemIdsQueryResultSet> GetAllPlatformExternalItemIds(long startIndex, long endIndex) {
			return GetAllIds<GetAllPlatformExternalItemIdsQueryResultSet>(startIndex, endIndex);
		}
	}
}
