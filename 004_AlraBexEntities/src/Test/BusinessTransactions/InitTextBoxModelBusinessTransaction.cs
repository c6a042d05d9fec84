using Fenlalio.CommonLibrary.BusinessTransactions;
using NextWay.CommonBusiness.Entities;
using Fenlalio.ReferenceData.Entities.Client;
using AlraBex.Entities;
using Fenlalio.CommonLibrary.Collections;


namespace AlraBex.Entities.Test.BusinessTransactions
{
  public abstract partial class InitTextBoxModelBusinessTransactionGenerated : BusinessTransaction
  {
    /// <summary>
    /// Class constructor that uses MDA execution schedule auto-generated name
    /// </summary>
    public InitTextBoxModelBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo) 
        : base("AlraBex.Test.InitTextBoxModel", applicationInfo, sessionInfo, processInfo, false) 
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
    public InitTextBoxModelBusinessTransactionGenerated(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable) 
        : base(btName, applicationInfo, sessionInfo, processInfo, isBillable) 
    {
      // The derived class's constructors call SetEventInfo again, so it runs once at each level of
      // construction.
      SetEventInfo();
    }

    /// <summary>
    /// Property for the BT input.
    /// </summary>
    public  InitTextBoxModelBusinessTransactionInput Input { get; set; }
    /// <summary>
    /// Property for the BT output
    /// </summary>
    public  InitTextBoxModelBusinessTransactionOuput Output { get; set; }

    protected override void ExecuteInternal()
    {
      // A new, empty output, as the other Init transactions give.
      Output = new InitTextBoxModelBusinessTransactionOuput();
    }

    /// <summary>
    /// The event name is Name plus "Event", for example "AlraBex.Test.InitTextBoxModelEvent".
    /// When CreditInfoDetail is null, empty or only whitespace, the detail falls back to UniqueId.
    /// </summary>
    protected override void CreditQueueManagement()
    {
      Fenlalio.CommonLibrary.EntitiesBase.Helpers.EventCreditManagementHelper.CreditEventAction(this.GetCreditParameterization(), this.GetCompanyCode(), this.GetUserCode(), this.Name + "Event", this.Name, string.IsNullOrWhiteSpace(this.CreditInfoDetail) ? this.UniqueId.ToString() : this.CreditInfoDetail);
    }
  }

  public partial class InitTextBoxModelBusinessTransaction : InitTextBoxModelBusinessTransactionGenerated
  {
    public InitTextBoxModelBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
        : base(applicationInfo, sessionInfo, processInfo) 
    {
      SetEventInfo();
    }

    /// <summary>
    /// Takes the application, session and process info from parent, which must not be null. The
    /// name is the fixed default and the flag is not billable.
    /// </summary>
    public InitTextBoxModelBusinessTransaction(BusinessTransaction parent)
        : base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo) 
    {
      SetEventInfo();
    }

    /// <summary>
    /// Caller picks both the name, which drives the credit event name, and the billing flag.
    /// </summary>
    public InitTextBoxModelBusinessTransaction(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
        : base(btName, applicationInfo, sessionInfo, processInfo, isBillable) 
    {
      SetEventInfo();
    }

  }
  
  public partial class InitTextBoxModelBusinessTransactionInputGenerated 
  {

	}
  public partial class InitTextBoxModelBusinessTransactionInput : InitTextBoxModelBusinessTransactionInputGenerated 
  {

	}
  
  public partial class InitTextBoxModelBusinessTransactionOuputGenerated : BusinessTransactionOutput 
  {

	  /// <summary>
	  /// The name is the bound view field and stays as spelled, since views refer to it by that
	  /// name.
	  /// </summary>
	  public string ModelBindedTextBox{ get; set; }

	}

  public partial class InitTextBoxModelBusinessTransactionOuput : InitTextBoxModelBusinessTransactionOuputGenerated 
  {

	}

}
