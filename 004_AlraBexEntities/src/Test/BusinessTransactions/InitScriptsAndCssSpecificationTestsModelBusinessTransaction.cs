/*
 * Starts the scripts-and-CSS specification test with an empty model. ExecuteInternal only sets
 * Output to a new output object, and that output type declares no members beyond what
 * BusinessTransactionOutput gives. Construction runs through the derived constructors, which chain
 * to the generated base, and each of them calls SetEventInfo. CreditQueueManagement then reports
 * an event built from the transaction name, with CreditInfoDetail or the UniqueId as the detail.
 * The input type holds a controller action name that nothing here reads.
 */
using Fenlalio.CommonLibrary.BusinessTransactions;
using NextWay.CommonBusiness.Entities;
using Fenlalio.ReferenceData.Entities.Client;
using AlraBex.Entities;
using Fenlalio.CommonLibrary.Collections;


namespace AlraBex.Entities.Test.BusinessTransactions
{
  public abstract partial class InitScriptsAndCssSpecificationTestsModelBusinessTransactionGenerated : BusinessTransaction
  {
    /// <summary>
    /// Class constructor that uses MDA execution schedule auto-generated name
    /// </summary>
    public InitScriptsAndCssSpecificationTestsModelBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo) 
        : base("AlraBex.Test.InitScriptsAndCssSpecificationTestsModel", applicationInfo, sessionInfo, processInfo, false) 
    {
      // Reached after the base is built with the name
      // "AlraBex.Test.InitScriptsAndCssSpecificationTestsModel" and isBillable set to false.
      SetEventInfo();
    }

    /// <summary>
    /// Class constructor with provided name of the transaction and the billing flag
    /// </summary>
    /// <param name="isBillable">
    /// Flag if the transaction is billable.
    /// </param>
    public InitScriptsAndCssSpecificationTestsModelBusinessTransactionGenerated(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable) 
        : base(btName, applicationInfo, sessionInfo, processInfo, isBillable) 
    {
      // Here the name and billing flag come from the caller, so the same logic can run under
      // another name, and CreditQueueManagement then uses that name in the event.
      SetEventInfo();
    }

    /// <summary>
    /// Property for the BT input.
    /// </summary>
    public  InitScriptsAndCssSpecificationTestsModelBusinessTransactionInput Input { get; set; }
    /// <summary>
    /// Property for the BT output
    /// </summary>
    public  InitScriptsAndCssSpecificationTestsModelBusinessTransactionOuput Output { get; set; }

    protected override void ExecuteInternal()
    {
      // A new object is made on every run, and nothing from Input is copied into it.
      Output = new InitScriptsAndCssSpecificationTestsModelBusinessTransactionOuput();
    }

    /// <summary>
    /// The event name is Name plus "Event", for example
    /// "AlraBex.Test.InitScriptsAndCssSpecificationTestsModelEvent". An empty or whitespace
    /// CreditInfoDetail falls back to UniqueId.
    /// </summary>
    protected override void CreditQueueManagement()
    {
      // The credit parameterization, company code and user code are read from the transaction when
      // the call is made, and the bare Name is passed beside the event name.
      Fenlalio.CommonLibrary.EntitiesBase.Helpers.EventCreditManagementHelper.CreditEventAction(this.GetCreditParameterization(), this.GetCompanyCode(), this.GetUserCode(), this.Name + "Event", this.Name, string.IsNullOrWhiteSpace(this.CreditInfoDetail) ? this.UniqueId.ToString() : this.CreditInfoDetail);
    }
  }

  public partial class InitScriptsAndCssSpecificationTestsModelBusinessTransaction : InitScriptsAndCssSpecificationTestsModelBusinessTransactionGenerated
  {
    public InitScriptsAndCssSpecificationTestsModelBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
        : base(applicationInfo, sessionInfo, processInfo) 
    {
      SetEventInfo();
    }

    /// <summary>
    /// Reading parent.ApplicationInfo from a null parent throws NullReferenceException. The child
    /// gets the default name and is not billable, whatever the parent's flag.
    /// </summary>
    public InitScriptsAndCssSpecificationTestsModelBusinessTransaction(BusinessTransaction parent)
        : base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo) 
    {
      SetEventInfo();
    }

    /// <summary>
    /// This SetEventInfo call runs after the base constructor, which has already called it.
    /// </summary>
    public InitScriptsAndCssSpecificationTestsModelBusinessTransaction(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
        : base(btName, applicationInfo, sessionInfo, processInfo, isBillable) 
    {
      SetEventInfo();
    }

  }
  
  public partial class InitScriptsAndCssSpecificationTestsModelBusinessTransactionInputGenerated 
  {

	  /// <summary>
	  /// Filled by the caller; ExecuteInternal does not read it.
	  /// </summary>
	  public  string ControllerInitActionName{ get; set; }

	}
  public partial class InitScriptsAndCssSpecificationTestsModelBusinessTransactionInput : InitScriptsAndCssSpecificationTestsModelBusinessTransactionInputGenerated 
  {

	}
  
  public partial class InitScriptsAndCssSpecificationTestsModelBusinessTransactionOuputGenerated : BusinessTransactionOutput 
  {

	}

  public partial class InitScriptsAndCssSpecificationTestsModelBusinessTransactionOuput : InitScriptsAndCssSpecificationTestsModelBusinessTransactionOuputGenerated 
  {

	}

}
