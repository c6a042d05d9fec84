// Stand-in for the framework entity MessageTemplate (Fenlalio.CommonLibrary.Entities.Messages), as the indexer reads it: its ids by range.
using System;

namespace Fenlalio.CommonLibrary.Entities.Messages
{
	[Serializable]
	public abstract class MessageTemplateGenerated : SystemObjectEntity
	{
		private static MessageTemplateRepository repository;

		public static MessageTemplateRepository Repository {
			get { return repository ?? (repository = new MessageTemplateRepository("MDATests")); }
			set { repository = value; }
		}
	}

	[Serializable]
	public class MessageTemplate : MessageTemplateGenerated
	{
	}

	[Serializable]
	public class GetAllMessageTemplateIdsQueryResultSet : SystemObjectIdsQueryResultSet
	{
	}

	public class MessageTemplateRepository : SystemObjectRepository<MessageTemplate>
	{
		public MessageTemplateRepository(string databaseName) : base(databaseName) {
		}

		/// <summary>The ids of the MessageTemplate entities in the range (1-based, inclusive).</summary>
		public PagedList<GetAllMessageTemplateIdsQueryResultSet> GetAllMessageTemplateIds(long startIndex, long endIndex) {
			return GetAllIds<GetAllMessageTemplateIdsQueryResultSet>(startIndex, endIndex);
		}
	}
}
