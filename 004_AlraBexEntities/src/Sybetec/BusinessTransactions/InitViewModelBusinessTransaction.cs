/*
 * Builds a business transaction whose run yields an output object with room for a vertical
 * timeline, a horizontal timeline and a bubble chart. The abstract Generated base holds the Input
 * and Output properties and the credit override. The concrete class adds a constructor that takes
 * a parent transaction, and it supplies ExecuteInternal. The Input and Output types use the same
 * two-layer split, and their concrete types add nothing to their Generated bases. ExecuteInternal
 * replaces Output on each call and sets none of its three properties, so all three are null after
 * a run unless something else fills them.
 */
using System.ServiceModel;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Common;
using AlraBex.Entities;
using Fenlalio.CommonLibrary.EntitiesBase.Helpers;

namespace AlraBex.Entities.Sybetec.BusinessTransactions
{
    #region InitTicketEditModelBusinessTransaction
    #region Generated

    public abstract class InitTicketEditModelBusinessTransactionGenerated : BusinessTransaction
    {
        #region Constructors
        /// <summary>
        /// Registers under the fixed name "AlraBex.Vortaltests.InitTicketEditModel" as
        /// non-billable. Callers that need another name or billing use the five-argument overload.
        /// </summary>
        public InitTicketEditModelBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            : base("AlraBex.Vortaltests.InitTicketEditModel", applicationInfo, sessionInfo, processInfo, false)
        {
            SetEventInfo();
        }

        /// <summary>
        /// The btName and isBillable values go straight to the BusinessTransaction base, in place
        /// of the fixed name and false.
        /// </summary>
        public InitTicketEditModelBusinessTransactionGenerated(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            SetEventInfo();
        }

        #endregion Constructors

        #region Properties

        /// <summary>
        /// InitTicketEditModelBusinessTransactionInput declares no properties, so this carries no
        /// data into the transaction.
        /// </summary>
        public InitTicketEditModelBusinessTransactionInput Input { get; set; }

        /// <summary>
        /// Null until ExecuteInternal runs and assigns a new instance.
        /// </summary>
        public InitTicketEditModelBusinessTransactionOuput Output { get; set; }

        #endregion Properties

        #region CreditManagement Methods

        /// <summary>
        /// The event name is this transaction's Name with "Event" appended, e.g.
        /// "AlraBex.Vortaltests.InitTicketEditModelEvent". When CreditInfoDetail is null,
        /// empty or whitespace, UniqueId stands in as the detail, so the credit entry always
        /// carries a detail value.
        /// </summary>
        protected override void CreditQueueManagement()
        {
            EventCreditManagementHelper.CreditEventAction(GetCreditParameterization(), GetCompanyCode(), GetUserCode(), Name + "Event", Name, string.IsNullOrWhiteSpace(CreditInfoDetail) ? UniqueId.ToString() : CreditInfoDetail);
        }

        #endregion

    }

    #endregion Generated

    public class InitTicketEditModelBusinessTransaction : InitTicketEditModelBusinessTransactionGenerated
    {

        #region Constructors

        public InitTicketEditModelBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            : base(applicationInfo, sessionInfo, processInfo)
        {
            SetEventInfo();
        }

        /// <summary>
        /// Builds a child transaction from another transaction's application, session and process
        /// context. The name and billing flag are not taken from the parent, so the child registers
        /// under the default name as non-billable.
        /// </summary>
        public InitTicketEditModelBusinessTransaction(BusinessTransaction parent)
            : base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
        {
            SetEventInfo();
        }

        public InitTicketEditModelBusinessTransaction(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            SetEventInfo();
        }

        #endregion Constructors

        protected override void ExecuteInternal()
        {
			// A fresh output is created on every execution, so results from an earlier run are
			// dropped. None of the timeline or chart properties are assigned here.
			Output = new InitTicketEditModelBusinessTransactionOuput();
        }

    }
    #endregion InitTicketEditModelBusinessTransaction

    #region InitTicketEditModelBusinessTransactionInput

    public class InitTicketEditModelBusinessTransactionInputGenerated
    {
        #region Constructors

        public InitTicketEditModelBusinessTransactionInputGenerated()
        {
        }

        #endregion Constructors

    }
    public class InitTicketEditModelBusinessTransactionInput : InitTicketEditModelBusinessTransactionInputGenerated
    {
    }
    #endregion InitTicketEditModelBusinessTransactionInput

    #region InitTicketEditModelBusinessTransactionOuput

    /// <summary>
    /// Output payload that derives from BusinessTransactionOutput. The three properties below are
    /// plain auto-properties with no defaults, so each starts null.
    /// </summary>
    public class InitTicketEditModelBusinessTransactionOuputGenerated : BusinessTransactionOutput
    {
        #region Constructors

        public InitTicketEditModelBusinessTransactionOuputGenerated()
        {
        }

        #endregion Constructors


        #region Properties Called Queries


	public Fenlalio.CommonLibrary.Entities.Common.VerticalTimeline CurrentVerticalTimeline { get; set;}
	public Fenlalio.CommonLibrary.Entities.Common.HorizontalTimeline CurrentHorizontalTimeline { get; set;}
	public Fenlalio.CommonLibrary.Entities.Common.BubbleChart BubbleChartObject { get; set;}
	#endregion Properties Called Queries

    }
    public class InitTicketEditModelBusinessTransactionOuput : InitTicketEditModelBusinessTransactionOuputGenerated
    {
    }
    #endregion InitTicketEditModelBusinessTransactionOuput
}
