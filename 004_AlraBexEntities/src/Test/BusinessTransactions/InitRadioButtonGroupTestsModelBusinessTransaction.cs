/*
 * Builds the start-up model for a radio button group test. ExecuteInternal makes a fresh output
 * holding a new Dummy object and a list of DummyStateEnum values from LovHelper, while the two
 * nullable flags stay null. The transaction is created through a derived class constructor, which
 * chains to the generated base and sets event info. CreditQueueManagement reports an event built
 * from the transaction name, and Input carries only a controller action name that the execution
 * step does not read.
 */
using System;
using Fenlalio.CommonLibrary.BusinessTransactions;
using NextWay.CommonBusiness.Entities;
using Fenlalio.ReferenceData.Entities.Client;
using AlraBex.Entities;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Helpers;


namespace AlraBex.Entities.Test.BusinessTransactions
{
  public abstract partial class InitRadioButtonGroupTestsModelBusinessTransactionGenerated : BusinessTransaction
  {
    /// <summary>
    /// Class constructor that uses MDA execution schedule auto-generated name
    /// </summary>
    public InitRadioButtonGroupTestsModelBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo) 
        : base("AlraBex.Test.InitRadioButtonGroupTestsModel", applicationInfo, sessionInfo, processInfo, false) 
    {
      // Runs once the base BusinessTransaction is set up with the fixed name
      // "AlraBex.Test.InitRadioButtonGroupTestsModel" and billing turned off.
      SetEventInfo();
    }

    /// <summary>
    /// Class constructor with provided name of the transaction and the billing flag
    /// </summary>
    /// <param name="isBillable">
    /// Flag if the transaction is billable.
    /// </param>
    public InitRadioButtonGroupTestsModelBusinessTransactionGenerated(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable) 
        : base(btName, applicationInfo, sessionInfo, processInfo, isBillable) 
    {
      SetEventInfo();
    }

    /// <summary>
    /// Property for the BT input.
    /// </summary>
    public  InitRadioButtonGroupTestsModelBusinessTransactionInput Input { get; set; }
    /// <summary>
    /// Property for the BT output
    /// </summary>
    public  InitRadioButtonGroupTestsModelBusinessTransactionOuput Output { get; set; }

    protected override void ExecuteInternal()
    {
      // Each run replaces Output, so a caller still holding the earlier output object keeps its
      // old values.
      Output = new InitRadioButtonGroupTestsModelBusinessTransactionOuput();
    Output.DummyObject = new Dummy();
    // The list comes from LovHelper for the DummyStateEnum type and gives the radio group its
    // options; FieldsEnabled and DummyBool are not set here and stay null.
    Output.DummyStateList = LovHelper.LoadLov<DummyStateEnum>();
    }

    protected override void CreditQueueManagement()
    {
      // With a CreditInfoDetail of "  " the detail sent is UniqueId as a string, and with "X1" it
      // is "X1"; the event name is Name plus "Event".
      Fenlalio.CommonLibrary.EntitiesBase.Helpers.EventCreditManagementHelper.CreditEventAction(this.GetCreditParameterization(), this.GetCompanyCode(), this.GetUserCode(), this.Name + "Event", this.Name, string.IsNullOrWhiteSpace(this.CreditInfoDetail) ? this.UniqueId.ToString() : this.CreditInfoDetail);
    }
  }

  public partial class InitRadioButtonGroupTestsModelBusinessTransaction : InitRadioButtonGroupTestsModelBusinessTransactionGenerated
  {
    public InitRadioButtonGroupTestsModelBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
        : base(applicationInfo, sessionInfo, processInfo) 
    {
      SetEventInfo();
    }

    /// <summary>
    /// A null parent throws NullReferenceException, because its properties are read in the base
    /// call. The child takes the parent's application, session and process info, but uses the fixed
    /// name and a non-billable flag.
    /// </summary>
    public InitRadioButtonGroupTestsModelBusinessTransaction(BusinessTransaction parent)
        : base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo) 
    {
      SetEventInfo();
    }

    public InitRadioButtonGroupTestsModelBusinessTransaction(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
        : base(btName, applicationInfo, sessionInfo, processInfo, isBillable) 
    {
      SetEventInfo();
    }

  }
  
  public partial class InitRadioButtonGroupTestsModelBusinessTransactionInputGenerated 
  {

	  public  string ControllerInitActionName{ get; set; }

	}
  public partial class InitRadioButtonGroupTestsModelBusinessTransactionInput : InitRadioButtonGroupTestsModelBusinessTransactionInputGenerated 
  {

	}
  
  public partial class InitRadioButtonGroupTestsModelBusinessTransactionOuputGenerated : BusinessTransactionOutput 
  {

	  /// <summary>
	  /// Being nullable, null, true and false are three separate states; ExecuteInternal leaves
	  /// this one null.
	  /// </summary>
	  public System.Nullable<System.Boolean> FieldsEnabled{ get; set; }

	  public System.Nullable<System.Boolean> DummyBool{ get; set; }

	  public Dummy DummyObject{ get; set; }

	  public Fenlalio.CommonLibrary.Collections.CustomList<DummyStateEnum> DummyStateList{ get; set; }

	}

  public partial class InitRadioButtonGroupTestsModelBusinessTransactionOuput : InitRadioButtonGroupTestsModelBusinessTransactionOuputGenerated 
  {

	}

}
