// Stand-in for the framework's bulk index transaction (Fenlalio.CommonLibrary.Entities.Indexing.BusinessTransactions):
// loads the entities of the given ids and gives the index data of each (its raw index text, type, package,
// scope and visibility).
using System;
using System.Collections;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;

namespace Fenlalio.CommonLibrary.Entities.Indexing.BusinessTransactions
{
	public class BaseGetBulkIndexDataBusinessTransactionInput
	{
		/// <summary>The ids of the entities to index.</summary>
		public CustomList<long> Ids { get; set; }
	}

	/// <summary>The index data of one entity.</summary>
	[Serializable]
	public class BulkIndexData
	{
		public long EntityId { get; set; }
		public string ObjectType { get; set; }
		public string Package { get; set; }
		public string Scope { get; set; }
		public GlobalIndexSearchVisibilityTypeEnum Visibility { get; set; }
		public string RawData { get; set; }
	}

	public class BaseGetBulkIndexDataBusinessTransactionOutput : BusinessTransactionOutput
	{
		public CustomList<BulkIndexData> IndexData { get; set; }
	}

	/// <summary>Gives the index data of the entities of Input.Ids.</summary>
	public abstract class BaseGetBulkIndexDataBusinessTransaction<T> : BusinessTransaction where T : BaseEntity
	{
		protected BaseGetBulkIndexDataBusinessTransaction(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
			: base(btName, applicationInfo, sessionInfo, processInfo, isBillable) {
		}

		public BaseGetBulkIndexDataBusinessTransactionInput Input { get; set; }

		public BaseGetBulkIndexDataBusinessTransactionOutput Output { get; set; }

		protected abstract string GetObjectType();
		protected abstract string GetPackage();
		protected abstract string GetScope();
		protected abstract GlobalIndexSearchVisibilityTypeEnum GetGlobalIndexSearchVisibility();
		protected abstract IEnumerable LoadEntitiesByIds(CustomList<long> customList);

		protected override void ExecuteInternal() {
			Output = new BaseGetBulkIndexDataBusinessTransactionOutput { IndexData = new CustomList<BulkIndexData>() };
			if(Input?.Ids == null || Input.Ids.Count == 0) {
				return;
			}
			foreach(BaseEntity entity in LoadEntitiesByIds(Input.Ids)) {
				Output.IndexData.Add(new BulkIndexData {
					EntityId = entity.Id,
					ObjectType = GetObjectType(),
					Package = GetPackage(),
					Scope = GetScope(),
					Visibility = GetGlobalIndexSearchVisibility(),
					RawData = entity.GetIndexRawData()
				});
			}
		}
	}
}
