using Fenlalio.CommonLibrary.BusinessTransactions;
using NextWay.CommonBusiness.Entities;
using Fenlalio.ReferenceData.Entities.Client;
using AlraBex.Entities;
using Fenlalio.CommonLibrary.Collections;


namespace AlraBex.Entities.Test.BusinessTransactions
{
  public abstract partial class InitViewModelTestsModelBusinessTransactionGenerated : BusinessTransaction
  {
    /// <summary>
    /// Class constructor that uses MDA execution schedule auto-generated name
    /// </summary>
    public InitViewModelTestsModelBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo) 
        : base("AlraBex.Test.InitViewModelTestsModel", applicationInfo, sessionInfo, processInfo, false) 
    {
      // The fixed name below is also the credit event name with "Event" appended, and this
      // constructor always passes isBillable as false.
      SetEventInfo();
    }

    /// <summary>
    /// Class constructor with provided name of the transaction and the billing flag
    /// </summary>
    /// <param name="isBillable">
    /// Flag if the transaction is billable.
    /// </param>
    public InitViewModelTestsModelBusinessTransactionGenerated(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable) 
        : base(btName, applicationInfo, sessionInfo, processInfo, isBillable) 
    {
      // Runs SetEventInfo just as the default constructor does, with a caller-chosen name and
      // billing flag.
      SetEventInfo();
    }

    /// <summary>
    /// Property for the BT input.
    /// </summary>
    public  InitViewModelTestsModelBusinessTransactionInput Input { get; set; }
    /// <summary>
    /// Property for the BT output
    /// </summary>
    public  InitViewModelTestsModelBusinessTransactionOuput Output { get; set; }

    /// <summary>
    /// Each run replaces Output with a new object, so nothing is kept from an earlier run.
    /// </summary>
    protected override void ExecuteInternal()
    {
      Output = new InitViewModelTestsModelBusinessTransactionOuput();
    }

    /// <summary>
    /// The event name is Name plus "Event". A null, empty or whitespace CreditInfoDetail is
    /// replaced by UniqueId as the detail.
    /// </summary>
    protected override void CreditQueueManagement()
    {
      Fenlalio.CommonLibrary.EntitiesBase.Helpers.EventCreditManagementHelper.CreditEventAction(this.GetCreditParameterization(), this.GetCompanyCode(), this.GetUserCode(), this.Name + "Event", this.Name, string.IsNullOrWhiteSpace(this.CreditInfoDetail) ? this.UniqueId.ToString() : this.CreditInfoDetail);
    }
  }
}
