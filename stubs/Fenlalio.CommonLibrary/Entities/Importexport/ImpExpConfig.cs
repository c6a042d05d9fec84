// Stand-in for the framework entity ImpExpConfig (Fenlalio.CommonLibrary.Entities.Importexport), as the indexer reads it: its ids by range.
using System;

namespace Fenlalio.CommonLibrary.Entities.Importexport
{
	[Serializable]
	public abstract class ImpExpConfigGenerated : SystemObjectEntity
	{
		private static ImpExpConfigRepository repository;

		public static ImpExpConfigRepository Repository {
			get { return repository ?? (repository = new ImpExpConfigRepository("MDATests")); }
			set { repository = value; }
		}
	}

	[Serializable]
	public class ImpExpConfig : ImpExpConfigGenerated
	{
	}

	[Serializable]
	public class GetAllImpExpConfigIdsQueryResultSet : SystemObjectIdsQueryResultSet
	{
	}

	public class ImpExpConfigRepository : SystemObjectRepository<ImpExpConfig>
	{
		public ImpExpConfigRepository(string databaseName) : base(databaseName) {
		}

		/// <summary>The ids of the ImpExpConfig entities in the range (1-based, inclusive).</summary>
		public PagedList<GetAllImpExpConfigIdsQueryResultSet> GetAllImpExpConfigIds(long startIndex, long endIndex) {
			return GetAllIds<GetAllImpExpConfigIdsQueryResultSet>(startIndex, endIndex);
		}
	}
}
