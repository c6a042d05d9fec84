// Stand-in for the framework entity VortalReceipt (Fenlalio.CommonLibrary.Entities.Vortalreceiver), as the indexer reads it: its ids by range.
using System;

namespace Fenlalio.CommonLibrary.Entities.Vortalreceiver
{
	[Serializable]
	public abstract class VortalReceiptGenerated : SystemObjectEntity
	{
		private static VortalReceiptRepository repository;

		public static VortalReceiptRepository Repository {
			get { return repository ?? (repository = new VortalReceiptRepository("MDATests")); }
			set { repository = value; }
		}
	}

	[Serializable]
	public class VortalReceipt : VortalReceiptGenerated
	{
	}

	[Serializable]
	public class GetAllVortalReceiptIdsQueryResultSet : SystemObjectIdsQueryResultSet
	{
	}

	public class VortalReceiptRepository : SystemObjectRepository<VortalReceipt>
	{
		public VortalReceiptRepository(string databaseName) : base(databaseName) {
		}

		/// <summary>The ids of the VortalReceipt entities in the range (1-based, inclusive).</summary>
		public PagedList<GetAllVortalReceiptIdsQueryResultSet> GetAllVortalReceiptIds(long startIndex, long endIndex) {
			return GetAllIds<GetAllVortalReceiptIdsQueryResultSet>(startIndex, endIndex);
		}
	}
}
