/*
 * Hand-editable end of the create, update and delete transaction for GrandChildEntity; the
 * inherited ExecuteInternal puts creates, updates and delete ids into one EntityList, saves it
 * once, then copies the create and update lists to Output.
 */
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.EntitiesBase.Helpers;

namespace AlraBex.Entities.Test.BusinessTransactions
{	
	/// <summary>  
	/// Define a partial class for CUDGrandChildEntityBusinessTransaction to extend code manually
	/// </summary>
	public partial class CUDGrandChildEntityBusinessTransaction: CUDGrandChildEntityBusinessTransactionGenerated
	{
		#region Add Extended Constructors / Methods / Properties here:
		
		/// <summary>
		/// Uses the name "AlraBex.Test.CUDGrandChildEntity" with billing off.
		/// </summary>
		public CUDGrandChildEntityBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo) : base(applicationInfo, sessionInfo, processInfo) { SetEventInfo(); }
		
		/// <summary>
		/// A null parent throws before any base constructor runs.
		/// </summary>
		public CUDGrandChildEntityBusinessTransaction(BusinessTransaction parent) : base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo) { SetEventInfo(); }

		/// <summary>
		/// A custom name, for example "N", gives the credit event "NEvent".
		/// </summary>
		public CUDGrandChildEntityBusinessTransaction(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable) : base(btName, applicationInfo, sessionInfo, processInfo, isBillable) { SetEventInfo(); }

		#endregion
	}
}
