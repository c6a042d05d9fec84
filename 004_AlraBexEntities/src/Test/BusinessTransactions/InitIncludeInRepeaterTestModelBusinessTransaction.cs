using System;
using Fenlalio.CommonLibrary.BusinessTransactions;
using NextWay.CommonBusiness.Entities;
using Fenlalio.ReferenceData.Entities.Client;
using AlraBex.Entities;
using Fenlalio.CommonLibrary.Collections;


namespace AlraBex.Entities.Test.BusinessTransactions
{
  public abstract partial class InitIncludeInRepeaterTestModelBusinessTransactionGenerated : BusinessTransaction
  {
    /// <summary>
    /// Class constructor that uses MDA execution schedule auto-generated name
    /// </summary>
    public InitIncludeInRepeaterTestModelBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo) 
        : base("AlraBex.Test.InitIncludeInRepeaterTestModel", applicationInfo, sessionInfo, processInfo, false) 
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
    public InitIncludeInRepeaterTestModelBusinessTransactionGenerated(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable) 
        : base(btName, applicationInfo, sessionInfo, processInfo, isBillable) 
    {
      // The derived class's constructors call SetEventInfo again, so it runs once at each level of
      // construction.
      SetEventInfo();
    }

    /// <summary>
    /// Property for the BT input.
    /// </summary>
    public  InitIncludeInRepeaterTestModelBusinessTransactionInput Input { get; set; }
    /// <summary>
    /// Property for the BT output
    /// </summary>
    public  InitIncludeInRepeaterTestModelBusinessTransactionOuput Output { get; set; }

    /// <summary>
    /// Each run replaces Output with a new object, so anything kept from an earlier run is dropped.
    /// IncludedAtt1 and RepeaterSource stay null.
    /// </summary>
    protected override void ExecuteInternal()
    {
      Output = new InitIncludeInRepeaterTestModelBusinessTransactionOuput();
    }

    /// <summary>
    /// The event name is Name plus "Event", for example
    /// "AlraBex.Test.InitIncludeInRepeaterTestModelEvent". When CreditInfoDetail is null,
    /// empty or only whitespace, the detail falls back to UniqueId.
    /// </summary>
    protected override void CreditQueueManagement()
    {
      Fenlalio.CommonLibrary.EntitiesBase.Helpers.EventCreditManagementHelper.CreditEventAction(this.GetCreditParameterization(), this.GetCompanyCode(), this.GetUserCode(), this.Name + "Event", this.Name, string.IsNullOrWhiteSpace(this.CreditInfoDetail) ? this.UniqueId.ToString() : this.CreditInfoDetail);
    }
  }

  public partial class InitIncludeInRepeaterTestModelBusinessTransaction : InitIncludeInRepeaterTestModelBusinessTransactionGenerated
  {
    /// <summary>
    /// Uses the fixed transaction name and is not billable.
    /// </summary>
    public InitIncludeInRepeaterTestModelBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
        : base(applicationInfo, sessionInfo, processInfo) 
    {
      SetEventInfo();
    }

    /// <summary>
    /// Takes the application, session and process info from parent, which must not be null. The
    /// name is the fixed default and the flag is not billable.
    /// </summary>
    public InitIncludeInRepeaterTestModelBusinessTransaction(BusinessTransaction parent)
        : base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo) 
    {
      SetEventInfo();
    }

    /// <summary>
    /// Caller picks both the name, which drives the credit event name, and the billing flag.
    /// </summary>
    public InitIncludeInRepeaterTestModelBusinessTransaction(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
        : base(btName, applicationInfo, sessionInfo, processInfo, isBillable) 
    {
      SetEventInfo();
    }

  }
  
  public partial class InitIncludeInRepeaterTestModelBusinessTransactionInputGenerated 
  {

	  /// <summary>
	  /// ExecuteInternal here does not read this value.
	  /// </summary>
	  public  string ControllerInitActionName{ get; set; }

	}
  public partial class InitIncludeInRepeaterTestModelBusinessTransactionInput : InitIncludeInRepeaterTestModelBusinessTransactionInputGenerated 
  {

	}
  
  public partial class InitIncludeInRepeaterTestModelBusinessTransactionOuputGenerated : BusinessTransactionOutput 
  {

	  public string IncludedAtt1{ get; set; }

	  /// <summary>
	  /// Left null by ExecuteInternal, so the page must handle a missing list.
	  /// </summary>
	  public Fenlalio.CommonLibrary.Collections.CustomList<System.String> RepeaterSource{ get; set; }

	}

  public partial class InitIncludeInRepeaterTestModelBusinessTransactionOuput : InitIncludeInRepeaterTestModelBusinessTransactionOuputGenerated 
  {

	}

}
