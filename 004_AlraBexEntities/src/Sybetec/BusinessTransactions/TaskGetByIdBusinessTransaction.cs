/*
 * Public entry class for the task lookup transaction; each constructor only chooses how the base
 * is built and then calls SetEventInfo, which runs here after the base constructor has already
 * called it once.
 */
using System.ServiceModel;
using AlraBex.Entities;
using AlraBex.Entities.Sybetec;

using Fenlalio.CommonLibrary.BusinessTransactions;

namespace AlraBex.Entities.Sybetec.BusinessTransactions 
{
    /// <summary>
    /// This is a business transaction generated since a May 2019 Entity generator version
    /// </summary>
	public partial class TaskGetByIdBusinessTransaction : TaskGetByIdBusinessTransactionGenerated
    {
		
		public TaskGetByIdBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo) : 
			                                                   base(applicationInfo, sessionInfo, processInfo)
		{
			this.SetEventInfo();
		}
		
		/// <summary>
		/// Copies the parent's application, session and process info; a null parent throws when
		/// those properties are read.
		/// </summary>
		public TaskGetByIdBusinessTransaction(BusinessTransaction parent) : 
			                                   base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
		{
			this.SetEventInfo();
		}
		

		/// <summary>
		/// Lets callers set the registered name and billing flag instead of the fixed name and
		/// non-billable default.
		/// </summary>
		public TaskGetByIdBusinessTransaction(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable) : 
			                                                   base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
		{
			this.SetEventInfo();
		}
    }      
    
}
