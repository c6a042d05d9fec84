/*
 * Persists NonPersistedAttributesEntity changes as one batch: new and changed entities plus the
 * ids of entities to remove all go to the repository in a single Save. The caller fills Input, the
 * base BusinessTransaction runs ExecuteInternal, and Output afterwards lists the created and
 * updated entities. The concrete class adds constructors, including one that inherits context from
 * a parent transaction. CreditQueueManagement sends a credit event named after the transaction.
 */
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
  public abstract class CUDNonPersistedAttributesEntityBusinessTransactionGenerated : BusinessTransaction
  {
    /// <summary>
    /// Sets the fixed name "AlraBex.Test.CUDNonPersistedAttributesEntity" and marks the
    /// transaction as not billable.
    /// </summary>
    public CUDNonPersistedAttributesEntityBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo) : base("AlraBex.Test.CUDNonPersistedAttributesEntity", applicationInfo, sessionInfo, processInfo, false)
    {
      SetEventInfo();
    }

    /// <summary>
    /// Use this constructor for a custom name or a billable run; the credit event name is derived
    /// from btName.
    /// </summary>
    public CUDNonPersistedAttributesEntityBusinessTransactionGenerated(String btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable) : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
    {
      SetEventInfo();
    }

    /// <summary>
    /// Required before execution; a null Input makes the first check in ExecuteInternal throw
    /// NullReferenceException.
    /// </summary>
    public CUDNonPersistedAttributesEntityBusinessTransactionInput Input { get; set; }

    /// <summary>
    /// Replaced with a fresh object by each run that reaches the point after Save.
    /// </summary>
    public CUDNonPersistedAttributesEntityBusinessTransactionOuput Output { get; set; }

    protected override void ExecuteInternal()
    {
      // One EntityList carries creates, updates and removed ids together; with 1 create, 0 updates
      // and deletes {5, 9} it holds 1 entity and 2 removed ids.
      EntityList<NonPersistedAttributesEntity> entityList = new EntityList<NonPersistedAttributesEntity>();
      // The null and Count checks let any list be left null or empty without failing.
      if (Input.EntitiesToCreate != null && Input.EntitiesToCreate.Count > 0)
      {
        entityList.AddRange(Input.EntitiesToCreate);
      }
      if (Input.EntitiesToUpdate != null && Input.EntitiesToUpdate.Count > 0)
      {
        entityList.AddRange(Input.EntitiesToUpdate);
      }
      // Deletions are passed as Int64 ids in RemovedIds, not as entity objects.
      if (Input.EntitiesToDelete != null && Input.EntitiesToDelete.Count > 0)
      {
        entityList.RemovedIds.AddRange(Input.EntitiesToDelete);
      }
      // All three kinds of change are handed over in this one call; ExecuteInternal makes no other
      // repository call.
      NonPersistedAttributesEntityGenerated.Repository.Save(entityList);
      // Created only after Save succeeds; if Save throws, Output is not replaced.
      Output = new CUDNonPersistedAttributesEntityBusinessTransactionOuput();
      // The same null and Count test as above decides whether CreatedEntities is set, so an empty
      // input yields a null output list, not an empty one.
      if (Input.EntitiesToCreate != null && Input.EntitiesToCreate.Count > 0)
      {
        Output.CreatedEntities = new CustomList<NonPersistedAttributesEntity>();
        Output.CreatedEntities.AddRange(Input.EntitiesToCreate);
      }
      // UpdatedEntities follows the same rule; nothing in Output reports the removed ids.
      if (Input.EntitiesToUpdate != null && Input.EntitiesToUpdate.Count > 0)
      {
        Output.UpdatedEntities = new CustomList<NonPersistedAttributesEntity>();
        Output.UpdatedEntities.AddRange(Input.EntitiesToUpdate);
      }

    }

    /// <summary>
    /// Credits the event named Name + "Event", for example
    /// "AlraBex.Test.CUDNonPersistedAttributesEntityEvent". When CreditInfoDetail is blank or
    /// whitespace, UniqueId is used as the detail instead.
    /// </summary>
    protected override void CreditQueueManagement()
    {
      EventCreditManagementHelper.CreditEventAction(GetCreditParameterization(), GetCompanyCode(), GetUserCode(), Name + "Event", Name, string.IsNullOrWhiteSpace(CreditInfoDetail) ? UniqueId.ToString() : CreditInfoDetail);
    }
  }

  public class CUDNonPersistedAttributesEntityBusinessTransaction : CUDNonPersistedAttributesEntityBusinessTransactionGenerated
  {
    public CUDNonPersistedAttributesEntityBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo) : base(applicationInfo, sessionInfo, processInfo)
    {
      SetEventInfo();
    }

    /// <summary>
    /// Copies the parent's application, session and process info, and goes through the
    /// three-argument base constructor, so the default name and non-billable setting apply.
    /// </summary>
    public CUDNonPersistedAttributesEntityBusinessTransaction(BusinessTransaction parent) : base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
    {
      SetEventInfo();
    }

    public CUDNonPersistedAttributesEntityBusinessTransaction(String btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable) : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
    {
      SetEventInfo();
    }

  }
  /// <summary>
  /// Automatically generated
  /// </summary>
  public class CUDNonPersistedAttributesEntityBusinessTransactionInputGenerated
  {
    /// <summary>
    /// Property auto-generated
    /// </summary>
    public CustomList<NonPersistedAttributesEntity> EntitiesToCreate { get; set; }
    /// <summary>
    /// Property auto-generated
    /// </summary>
    public CustomList<NonPersistedAttributesEntity> EntitiesToUpdate { get; set; }
    /// <summary>
    /// Property auto-generated
    /// </summary>
    public CustomList<Int64> EntitiesToDelete { get; set; }
  }

  /// <summary>
  /// Any of the three lists may be null or empty; ExecuteInternal skips that list.
  /// </summary>
  public class CUDNonPersistedAttributesEntityBusinessTransactionInput : CUDNonPersistedAttributesEntityBusinessTransactionInputGenerated
  {
  }
  /// <summary>
  /// Automatically generated
  /// </summary>
  public class CUDNonPersistedAttributesEntityBusinessTransactionOuputGenerated : BusinessTransactionOutput
  {
    /// <summary>
    /// Property auto-generated
    /// </summary>
    public CustomList<NonPersistedAttributesEntity> CreatedEntities { get; set; }
    /// <summary>
    /// Property auto-generated
    /// </summary>
    public CustomList<NonPersistedAttributesEntity> UpdatedEntities { get; set; }
  }

  /// <summary>
  /// An output list is null whenever its matching input list was null or empty.
  /// </summary>
  public class CUDNonPersistedAttributesEntityBusinessTransactionOuput : CUDNonPersistedAttributesEntityBusinessTransactionOuputGenerated
  {
  }
}
