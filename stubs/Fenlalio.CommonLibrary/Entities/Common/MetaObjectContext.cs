// Stand-in for the framework entity MetaObjectContext (Fenlalio.CommonLibrary.Entities.Common), as the indexer reads it: its ids by range.
using System;

namespace Fenlalio.CommonLibrary.Entities.Common
{
	[Serializable]
	public abstract class MetaObjectContextGenerated : SystemObjectEntity
	{
		private static MetaObjectContextRepository repository;

		public static MetaObjectContextRepository Repository {
			get { return repository ?? (repository = new MetaObjectContextRepository("MDATests")); }
			set { repository = value; }
		}
	}

	[Serializable]
	public class MetaObjectContext : MetaObjectContextGenerated
	{
	}

	[Serializable]
	public class GetAllMetaObjectContextIdsQueryResultSet : SystemObjectIdsQueryResultSet
	{
	}

	public class MetaObjectContextRepository : SystemObjectRepository<MetaObjectContext>
	{
		public MetaObjectContextRepository(string databaseName) : base(databaseName) {
		}

		/// <summary>The ids of the MetaObjectContext entities in the range (1-based, inclusive).</summary>
		public PagedList<GetAllMetaObjectContextIdsQueryResultSet> GetAllMetaObjectContextIds(long startIndex, long endIndex) {
			return GetAllIds<GetAllMetaObjectContextIdsQueryResultSet>(startIndex, endIndex);
		}
	}
}
