/*
 * Defines the wall tests model transaction: an abstract base that fixes the transaction name and
 * billing flag, builds the output and files a credit event; a concrete class with constructors;
 * and the input and output types. ExecuteInternal and CreditQueueManagement override
 * BusinessTransaction hooks, and that class decides when each runs. A caller constructs the
 * concrete class and sets Input before the transaction runs.
 */
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.EntitiesBase.Helpers;


namespace AlraBex.Entities.ViewElements.BusinessTransactions
{
	public abstract class InitMVCViewWallTestsModelBusinessTransactionGenerated : BusinessTransaction
	{
		/// <summary>
		/// Passes the fixed name and false for isBillable, so transactions built through this
		/// constructor are not billable; the btName overload lets a subclass choose both.
		/// </summary>
		public  InitMVCViewWallTestsModelBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
			: base("AlraBex.ViewElements.InitMVCViewWallTestsModel", applicationInfo, sessionInfo, processInfo, false)
        {
			SetEventInfo();
        }

		public  InitMVCViewWallTestsModelBusinessTransactionGenerated(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
			: base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
		{
			SetEventInfo();			
		}
		#region properties

		public InitMVCViewWallTestsModelBusinessTransactionInput Input {get;set;}

		public InitMVCViewWallTestsModelBusinessTransactionOuput Output {get;set;}

        #endregion

		/// <summary>
		/// Replaces Output with a new instance on each run, so values from an earlier run are
		/// dropped and Dummy starts null.
		/// </summary>
		protected override void ExecuteInternal()
		{
			Output = new  InitMVCViewWallTestsModelBusinessTransactionOuput();
		}

		/// <summary>
		/// Reports a credit event named after the transaction: with Name
		/// "AlraBex.ViewElements.InitMVCViewWallTestsModel" the event is
		/// "AlraBex.ViewElements.InitMVCViewWallTestsModelEvent". The detail is CreditInfoDetail,
		/// or UniqueId as text when the detail is null, empty or whitespace, so a detail of "  "
		/// falls back to the id.
		/// </summary>
		protected override void CreditQueueManagement()
		{
			EventCreditManagementHelper.CreditEventAction(GetCreditParameterization(), this.GetCompanyCode(), this.GetUserCode(), this.Name + "Event", this.Name, string.IsNullOrWhiteSpace(this.CreditInfoDetail) ? this.UniqueId.ToString() : this.CreditInfoDetail);
		}
	}
	public class InitMVCViewWallTestsModelBusinessTransaction : InitMVCViewWallTestsModelBusinessTransactionGenerated
	{
		
		/// <summary>
		/// SetEventInfo runs here after the base constructor has already called it once.
		/// </summary>
		public  InitMVCViewWallTestsModelBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
			: base(applicationInfo, sessionInfo, processInfo)
		{
			SetEventInfo();
		}

		/// <summary>
		/// Runs under the parent's application, session and process info, but with the fixed name
		/// and non-billable flag of the three-argument base constructor.
		/// </summary>
		public  InitMVCViewWallTestsModelBusinessTransaction(BusinessTransaction parent)
            : base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
		{
			SetEventInfo();
        }

		public  InitMVCViewWallTestsModelBusinessTransaction(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
			: base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
		{
			SetEventInfo();			
		}
	}

	public class InitMVCViewWallTestsModelBusinessTransactionInputGenerated
    {
		#region properties

		public string ControllerInitActionName
		{
			get;
			set;
		}

        #endregion


	}
	public class InitMVCViewWallTestsModelBusinessTransactionInput : InitMVCViewWallTestsModelBusinessTransactionInputGenerated
	{

    }
	public class InitMVCViewWallTestsModelBusinessTransactionOuputGenerated : BusinessTransactionOutput
    {
        #region properties

        public string Dummy
        {
            get;
            set;
        }

        #endregion
	}
	public class InitMVCViewWallTestsModelBusinessTransactionOuput : InitMVCViewWallTestsModelBusinessTransactionOuputGenerated
    {
    }
}
