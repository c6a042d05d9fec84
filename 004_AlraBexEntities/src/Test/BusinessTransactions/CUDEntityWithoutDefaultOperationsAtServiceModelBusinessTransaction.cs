/*
 * Hand-editable end of the create, update and delete transaction for
 * EntityWithoutDefaultOperationsAtServiceModel; the inherited ExecuteInternal saves Input's
 * created, updated and deleted entities in one repository call and then fills Output, so Input
 * must be set before it runs.
 */
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.EntitiesBase.Helpers;

namespace AlraBex.Entities.Test.BusinessTransactions
{	
	/// <summary>  
	/// Define a partial class for CUDEntityWithoutDefaultOperationsAtServiceModelBusinessTransaction to extend code manually
	/// </summary>
	public partial class CUDEntityWithoutDefaultOperationsAtServiceModelBusinessTransaction: CUDEntityWithoutDefaultOperationsAtServiceModelBusinessTransactionGenerated
	{
		#region Add Extended Constructors / Methods / Properties here:
		
		/// <summary>
		/// Uses the default transaction name with billing off.
		/// </summary>
		public CUDEntityWithoutDefaultOperationsAtServiceModelBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo) : base(applicationInfo, sessionInfo, processInfo) { SetEventInfo(); }
		
		/// <summary>
		/// Runs in the parent's application, session and process context, but under the default
		/// name rather than the parent's.
		/// </summary>
		public CUDEntityWithoutDefaultOperationsAtServiceModelBusinessTransaction(BusinessTransaction parent) : base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo) { SetEventInfo(); }

		/// <summary>
		/// The name plus "Event" becomes the credit event name.
		/// </summary>
		public CUDEntityWithoutDefaultOperationsAtServiceModelBusinessTransaction(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable) : base(btName, applicationInfo, sessionInfo, processInfo, isBillable) { SetEventInfo(); }

		#endregion
	}
}
