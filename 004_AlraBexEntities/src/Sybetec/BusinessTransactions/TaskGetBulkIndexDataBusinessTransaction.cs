/*
 * Supplies the Task-specific settings that the generic bulk index data transaction needs. These
 * are an object type and scope of "Task", a package of "Vortaltests", public global search
 * visibility, and a way to load Task entities by id. BaseGetBulkIndexDataBusinessTransaction<Task>
 * decides how these values are combined; this file only overrides its hooks. Unlike the other
 * transactions, the Generated class is not abstract and declares no Input, Output or credit method
 * of its own.
 */
using System.Collections.Generic;
using System.ServiceModel;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Entities.Indexing.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;
using AlraBex.Entities;
using Fenlalio.CommonLibrary.Entities.Indexing;

namespace AlraBex.Entities.Sybetec.BusinessTransactions
{
	#region TaskGetBulkIndexDataBusinessTransaction
	#region Generated

	public class TaskGetBulkIndexDataBusinessTransactionGenerated : BaseGetBulkIndexDataBusinessTransaction<Task>
	{
		#region Constructors
		/// <summary>
		/// Registers under "AlraBex.Vortaltests.TaskGetBulkIndexData" as non-billable unless
		/// the five-argument overload is used.
		/// </summary>
		public TaskGetBulkIndexDataBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo,
			ProcessInfo processInfo)
			: base("AlraBex.Vortaltests.TaskGetBulkIndexData", applicationInfo, sessionInfo, processInfo, false)
		{
			this.SetEventInfo();
		}

		public TaskGetBulkIndexDataBusinessTransactionGenerated(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo,
			ProcessInfo processInfo, bool isBillable)
			: base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
		{
			this.SetEventInfo();
		}
		#endregion Constructors

		#region General properties


		protected override string GetObjectType()
		{
			return "Task";
		}

		protected override string GetPackage()
		{
			return "Vortaltests";
		}

		protected override string GetScope()
		{
			return "Task";
		}

		/// <summary>
		/// Public is fixed for every Task indexed through this transaction.
		/// </summary>
		protected override GlobalIndexSearchVisibilityTypeEnum GetGlobalIndexSearchVisibility()
		{
			return GlobalIndexSearchVisibilityTypeEnum.Public;
		}

		/// <summary>
		/// Builds an EntityIdListDataRecord from Input.Ids and passes it, with true, to
		/// TaskGenerated.Repository.GetByIds. Input must be set before this is called.
		/// </summary>
		protected override System.Collections.IEnumerable LoadEntitiesByIds(CustomList<long> customList)
		{
			return TaskGenerated.Repository.GetByIds(new EntityIdListDataRecord(this.Input.Ids), true);
		}
		#endregion properties
	}
	#endregion Generated

	public class TaskGetBulkIndexDataBusinessTransaction : TaskGetBulkIndexDataBusinessTransactionGenerated
	{
		#region Constructors
		public TaskGetBulkIndexDataBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo,
			ProcessInfo processInfo)
			: base(applicationInfo, sessionInfo, processInfo)
		{
			this.SetEventInfo();
		}
		/// <summary>
		/// Copies only the parent's application, session and process context. The name stays
		/// "AlraBex.Vortaltests.TaskGetBulkIndexData" and billing stays false.
		/// </summary>
		public TaskGetBulkIndexDataBusinessTransaction(BusinessTransaction parent)
			: base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
		{
			this.SetEventInfo();
		}
		public TaskGetBulkIndexDataBusinessTransaction(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo,
			ProcessInfo processInfo, bool isBillable)
			: base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
		{
			this.SetEventInfo();
		}
		#endregion Constructors
	}
	#endregion TaskGetBulkIndexDataBusinessTransaction
}
