// Stand-in for the framework entity Message (Fenlalio.CommonLibrary.Entities.Messages), as the indexer reads it: its ids by range.
using System;

namespace Fenlalio.CommonLibrary.Entities.Messages
{
	[Serializable]
	public abstract class MessageGenerated : SystemObjectEntity
	{
		private static MessageRepository repository;

		public static MessageRepository Repository {
			get { return repository ?? (repository = new MessageRepository("MDATests")); }
			set { repository = value; }
		}
	}

	[Serializable]
	public class Message : MessageGenerated
	{
	}

	[Serializable]
	public class GetAllMessageIdsQueryResultSet : SystemObjectIdsQueryResultSet
	{
	}

	public class MessageRepository : SystemObjectRepository<Message>
	{
		public MessageRepository(string databaseName) : base(databaseName) {
		}

		/// <summary>The ids of the Message entities in the range (1-based, inclusive).</summary>
		public PagedList<GetAllMessageIdsQueryResultSet> GetAllMessageIds(long startIndex, long endIndex) {
			return GetAllIds<GetAllMessageIdsQueryResultSet>(startIndex, endIndex);
		}
	}
}
