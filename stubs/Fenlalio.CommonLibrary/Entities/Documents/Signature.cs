// Stand-in for the framework entity Signature (Fenlalio.CommonLibrary.Entities.Documents), as the indexer reads it: its ids by range.
using System;

namespace Fenlalio.CommonLibrary.Entities.Documents
{
	[Serializable]
	public abstract class SignatureGenerated : SystemObjectEntity
	{
		private static SignatureRepository repository;

		public static SignatureRepository Repository {
			get { return repository ?? (repository = new SignatureRepository("MDATests")); }
			set { repository = value; }
		}
	}

	[Serializable]
	public class Signature : SignatureGenerated
	{
	}

	[Serializable]
	public class GetAllSignatureIdsQueryResultSet : SystemObjectIdsQueryResultSet
	{
	}

	public class SignatureRepository : SystemObjectRepository<Signature>
	{
		public SignatureRepository(string databaseName) : base(databaseName) {
		}

		/// <summary>The ids of the Signature entities in the range (1-based, inclusive).</summary>
		public PagedList<GetAllSignatureIdsQueryResultSet> GetAllSignatureIds(long startIndex, long endIndex) {
			return GetAllIds<GetAllSignatureIdsQueryResultSet>(startIndex, endIndex);
		}
	}
}
