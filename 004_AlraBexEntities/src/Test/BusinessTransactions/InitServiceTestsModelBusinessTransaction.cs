/*
 * Sets up the model for service tests. ExecuteInternal assigns a new output whose only property,
 * the nullable Test flag, starts as null. Derived constructors chain to the generated base, taking
 * either the fixed name "AlraBex.Test.InitServiceTestsModel" with no billing or a name and flag
 * from the caller. CreditQueueManagement later reports an event named after Name.
 */
using System;
using Fenlalio.CommonLibrary.BusinessTransactions;
using NextWay.CommonBusiness.Entities;
using Fenlalio.ReferenceData.Entities.Client;
using AlraBex.Entities;
using Fenlalio.CommonLibrary.Collections;


namespace AlraBex.Entities.Test.BusinessTransactions
{
  public abstract partial class InitServiceTestsModelBusinessTransactionGenerated : BusinessTransaction
  {
    /// <summary>
    /// Class constructor that uses MDA execution schedule auto-generated name
    /// </summary>
    public InitServiceTestsModelBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo) 
        : base("AlraBex.Test.InitServiceTestsModel", applicationInfo, sessionInfo, processInfo, false) 
    {
      // The fixed name used here is also what CreditQueueManagement builds the event name from.
      SetEventInfo();
    }

    /// <summary>
    /// Class constructor with provided name of the transaction and the billing flag
    /// </summary>
    /// <param name="isBillable">
    /// Flag if the transaction is billable.
    /// </param>
    public InitServiceTestsModelBusinessTransactionGenerated(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable) 
        : base(btName, applicationInfo, sessionInfo, processInfo, isBillable) 
    {
      // A caller-supplied btName replaces the fixed name, and the event name changes with it.
      SetEventInfo();
    }

    /// <summary>
    /// Property for the BT input.
    /// </summary>
    public  InitServiceTestsModelBusinessTransactionInput Input { get; set; }
    /// <summary>
    /// Property for the BT output
    /// </summary>
    public  InitServiceTestsModelBusinessTransactionOuput Output { get; set; }

    protected override void ExecuteInternal()
    {
      // Test is left null, so a caller that needs true or false must set it after execution.
      Output = new InitServiceTestsModelBusinessTransactionOuput();
    }

    protected override void CreditQueueManagement()
    {
      // For example, the Name "AlraBex.Test.InitServiceTestsModel" gives the event
      // "AlraBex.Test.InitServiceTestsModelEvent". An empty or whitespace CreditInfoDetail is
      // replaced by UniqueId.ToString().
      Fenlalio.CommonLibrary.EntitiesBase.Helpers.EventCreditManagementHelper.CreditEventAction(this.GetCreditParameterization(), this.GetCompanyCode(), this.GetUserCode(), this.Name + "Event", this.Name, string.IsNullOrWhiteSpace(this.CreditInfoDetail) ? this.UniqueId.ToString() : this.CreditInfoDetail);
    }
  }

  public partial class InitServiceTestsModelBusinessTransaction : InitServiceTestsModelBusinessTransactionGenerated
  {
    public InitServiceTestsModelBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
        : base(applicationInfo, sessionInfo, processInfo) 
    {
      SetEventInfo();
    }

    /// <summary>
    /// A null parent throws NullReferenceException before the base constructor runs. Only the
    /// parent's three info objects carry over; the name and non-billable flag are the defaults.
    /// </summary>
    public InitServiceTestsModelBusinessTransaction(BusinessTransaction parent)
        : base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo) 
    {
      SetEventInfo();
    }

    public InitServiceTestsModelBusinessTransaction(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
        : base(btName, applicationInfo, sessionInfo, processInfo, isBillable) 
    {
      SetEventInfo();
    }

  }
  
  public partial class InitServiceTestsModelBusinessTransactionInputGenerated 
  {

	  /// <summary>
	  /// Set by the caller but never read by ExecuteInternal.
	  /// </summary>
	  public  string ControllerInitActionName{ get; set; }

	}
  public partial class InitServiceTestsModelBusinessTransactionInput : InitServiceTestsModelBusinessTransactionInputGenerated 
  {

	}
  
  public partial class InitServiceTestsModelBusinessTransactionOuputGenerated : BusinessTransactionOutput 
  {

	  /// <summary>
	  /// Nullable, so it can hold null, true or false; a new output starts it at null.
	  /// </summary>
	  public System.Nullable<System.Boolean> Test{ get; set; }

	}

  public partial class InitServiceTestsModelBusinessTransactionOuput : InitServiceTestsModelBusinessTransactionOuputGenerated 
  {

	}

}
