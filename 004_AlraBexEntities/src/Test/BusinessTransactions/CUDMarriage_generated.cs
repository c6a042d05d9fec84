using System;
using System.Collections.Generic;

using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.EntitiesBase.Helpers;
using Fenlalio.CommonLibrary.Exceptions;
using AlraBex.Entities;

namespace AlraBex.Entities.Test.BusinessTransactions
{
  /// <summary>
  /// Automatically generated
  /// </summary>
  public abstract class CUDMarriageBusinessTransactionGenerated : BusinessTransaction
  {
    /// <summary>
    /// Registers under the fixed name "AlraBex.Test.CUDMarriage" and is never billable; use
    /// the other constructor to choose the name or billing.
    /// </summary>
    public CUDMarriageBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo) : base("AlraBex.Test.CUDMarriage", applicationInfo, sessionInfo, processInfo, false)
    {
      SetEventInfo();
    }

    public CUDMarriageBusinessTransactionGenerated(String btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable) : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
    {
      SetEventInfo();
    }

    public CUDMarriageBusinessTransactionInput Input { get; set; }

    public CUDMarriageBusinessTransactionOuput Output { get; set; }

    /// <summary>
    /// Builds one EntityList of Marriage records so creates, updates and deletes all reach the
    /// repository in a single Save call. Input must be set first: a null Input throws here. A null
    /// or empty list is skipped, so an Input with all three lists empty still calls Save with an
    /// empty batch.
    /// </summary>
    protected override void ExecuteInternal()
    {
      EntityList<Marriage> entityList = new EntityList<Marriage>();
      if (Input.EntitiesToCreate != null && Input.EntitiesToCreate.Count > 0)
      {
        entityList.AddRange(Input.EntitiesToCreate);
      }
      if (Input.EntitiesToUpdate != null && Input.EntitiesToUpdate.Count > 0)
      {
        entityList.AddRange(Input.EntitiesToUpdate);
      }
      if (Input.EntitiesToDelete != null && Input.EntitiesToDelete.Count > 0)
      {
        // Deletes travel only as Int64 ids in RemovedIds, not as entities, so the caller needs no
        // loaded record to remove one.
        entityList.RemovedIds.AddRange(Input.EntitiesToDelete);
      }
      MarriageGenerated.Repository.Save(entityList);
      // Output is rebuilt on every run, so an earlier run's results never carry over.
      Output = new CUDMarriageBusinessTransactionOuput();
      // CreatedEntities stays null, not empty, when nothing was created; callers must check for
      // null. The list holds the same Marriage objects that were passed to Save, so any change
      // Save made to them shows here.
      if (Input.EntitiesToCreate != null && Input.EntitiesToCreate.Count > 0)
      {
        Output.CreatedEntities = new CustomList<Marriage>();
        Output.CreatedEntities.AddRange(Input.EntitiesToCreate);
      }
      if (Input.EntitiesToUpdate != null && Input.EntitiesToUpdate.Count > 0)
      {
        Output.UpdatedEntities = new CustomList<Marriage>();
        Output.UpdatedEntities.AddRange(Input.EntitiesToUpdate);
      }

    }

    /// <summary>
    /// The event name is the transaction name plus "Event"; for the default name that gives
    /// "AlraBex.Test.CUDMarriageEvent". A blank CreditInfoDetail falls back to this run's
    /// UniqueId, so the credit entry always has a detail value.
    /// </summary>
    protected override void CreditQueueManagement()
    {
      EventCreditManagementHelper.CreditEventAction(GetCreditParameterization(), GetCompanyCode(), GetUserCode(), Name + "Event", Name, string.IsNullOrWhiteSpace(CreditInfoDetail) ? UniqueId.ToString() : CreditInfoDetail);
    }
  }

  public class CUDMarriageBusinessTransaction : CUDMarriageBusinessTransactionGenerated
  {
    public CUDMarriageBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo) : base(applicationInfo, sessionInfo, processInfo)
    {
      SetEventInfo();
    }

    /// <summary>
    /// Takes the application, session and process info from a parent transaction, so a nested run
    /// shares its context.
    /// </summary>
    public CUDMarriageBusinessTransaction(BusinessTransaction parent) : base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
    {
      SetEventInfo();
    }

    public CUDMarriageBusinessTransaction(String btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable) : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
    {
      SetEventInfo();
    }

  }
  /// <summary>
  /// Automatically generated
  /// </summary>
  public class CUDMarriageBusinessTransactionInputGenerated
  {
    /// <summary>
    /// Property auto-generated
    /// </summary>
    public CustomList<Marriage> EntitiesToCreate { get; set; }
    /// <summary>
    /// Property auto-generated
    /// </summary>
    public CustomList<Marriage> EntitiesToUpdate { get; set; }
    /// <summary>
    /// Property auto-generated
    /// </summary>
    public CustomList<Int64> EntitiesToDelete { get; set; }
  }

  public class CUDMarriageBusinessTransactionInput : CUDMarriageBusinessTransactionInputGenerated
  {
  }
  /// <summary>
  /// Automatically generated
  /// </summary>
  public class CUDMarriageBusinessTransactionOuputGenerated : BusinessTransactionOutput
  {
    /// <summary>
    /// Property auto-generated
    /// </summary>
    public CustomList<Marriage> CreatedEntities { get; set; }
    /// <summary>
    /// Property auto-generated
    /// </summary>
    public CustomList<Marriage> UpdatedEntities { get; set; }
  }

  public class CUDMarriageBusinessTransactionOuput : CUDMarriageBusinessTransactionOuputGenerated
  {
  }
}
