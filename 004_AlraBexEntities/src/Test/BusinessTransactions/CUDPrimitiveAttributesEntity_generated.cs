/*
 * Applies a batch of PrimitiveAttributesEntity creates, updates and deletes through one repository
 * Save, then reports the created and updated entities. The caller sets Input, and the base
 * BusinessTransaction runs ExecuteInternal, which folds the three input lists into one EntityList,
 * saves it and fills a new Output. CreditQueueManagement records a credit event whose name comes
 * from the transaction name. The concrete class offers constructors taking explicit context or a
 * parent transaction.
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
  public abstract class CUDPrimitiveAttributesEntityBusinessTransactionGenerated : BusinessTransaction
  {
    /// <summary>
    /// Uses the name "AlraBex.Test.CUDPrimitiveAttributesEntity" and is never billable through
    /// this constructor.
    /// </summary>
    public CUDPrimitiveAttributesEntityBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo) : base("AlraBex.Test.CUDPrimitiveAttributesEntity", applicationInfo, sessionInfo, processInfo, false)
    {
      SetEventInfo();
    }

    /// <summary>
    /// Lets a caller pick the name and billing; the credit event name is this name plus "Event".
    /// </summary>
    public CUDPrimitiveAttributesEntityBusinessTransactionGenerated(String btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable) : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
    {
      SetEventInfo();
    }

    /// <summary>
    /// Needs to be assigned before execution, since ExecuteInternal reads its lists without testing
    /// Input for null.
    /// </summary>
    public CUDPrimitiveAttributesEntityBusinessTransactionInput Input { get; set; }

    public CUDPrimitiveAttributesEntityBusinessTransactionOuput Output { get; set; }

    /// <summary>
    /// Steps run in a fixed order: collect, save, then report, so Output reflects only runs whose
    /// Save returned.
    /// </summary>
    protected override void ExecuteInternal()
    {
      // A single list gathers all changes; for example 0 creates, 4 updates and deletes {7} give 4
      // entities and 1 removed id.
      EntityList<PrimitiveAttributesEntity> entityList = new EntityList<PrimitiveAttributesEntity>();
      if (Input.EntitiesToCreate != null && Input.EntitiesToCreate.Count > 0)
      {
        entityList.AddRange(Input.EntitiesToCreate);
      }
      if (Input.EntitiesToUpdate != null && Input.EntitiesToUpdate.Count > 0)
      {
        entityList.AddRange(Input.EntitiesToUpdate);
      }
      // Ids to delete go into RemovedIds, keeping them apart from the entities to create or
      // update.
      if (Input.EntitiesToDelete != null && Input.EntitiesToDelete.Count > 0)
      {
        entityList.RemovedIds.AddRange(Input.EntitiesToDelete);
      }
      // All changes are written in this one call; no other repository call is made here.
      PrimitiveAttributesEntityGenerated.Repository.Save(entityList);
      // Replaced only after Save returns; if Save throws, Output keeps its previous value.
      Output = new CUDPrimitiveAttributesEntityBusinessTransactionOuput();
      if (Input.EntitiesToCreate != null && Input.EntitiesToCreate.Count > 0)
      {
        Output.CreatedEntities = new CustomList<PrimitiveAttributesEntity>();
        Output.CreatedEntities.AddRange(Input.EntitiesToCreate);
      }
      // UpdatedEntities is set only when updates were given, so an empty update list leaves it
      // null; removed ids are not reported.
      if (Input.EntitiesToUpdate != null && Input.EntitiesToUpdate.Count > 0)
      {
        Output.UpdatedEntities = new CustomList<PrimitiveAttributesEntity>();
        Output.UpdatedEntities.AddRange(Input.EntitiesToUpdate);
      }

    }

    /// <summary>
    /// Sends the credit event named Name + "Event", for example
    /// "AlraBex.Test.CUDPrimitiveAttributesEntityEvent". A null, empty or whitespace
    /// CreditInfoDetail falls back to UniqueId.
    /// </summary>
    protected override void CreditQueueManagement()
    {
      EventCreditManagementHelper.CreditEventAction(GetCreditParameterization(), GetCompanyCode(), GetUserCode(), Name + "Event", Name, string.IsNullOrWhiteSpace(CreditInfoDetail) ? UniqueId.ToString() : CreditInfoDetail);
    }
  }

  public class CUDPrimitiveAttributesEntityBusinessTransaction : CUDPrimitiveAttributesEntityBusinessTransactionGenerated
  {
    public CUDPrimitiveAttributesEntityBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo) : base(applicationInfo, sessionInfo, processInfo)
    {
      SetEventInfo();
    }

    /// <summary>
    /// Reuses the parent's application, session and process info, with the default name and no
    /// billing.
    /// </summary>
    public CUDPrimitiveAttributesEntityBusinessTransaction(BusinessTransaction parent) : base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
    {
      SetEventInfo();
    }

    public CUDPrimitiveAttributesEntityBusinessTransaction(String btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable) : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
    {
      SetEventInfo();
    }

  }
  /// <summary>
  /// Automatically generated
  /// </summary>
  public class CUDPrimitiveAttributesEntityBusinessTransactionInputGenerated
  {
    /// <summary>
    /// Property auto-generated
    /// </summary>
    public CustomList<PrimitiveAttributesEntity> EntitiesToCreate { get; set; }
    /// <summary>
    /// Property auto-generated
    /// </summary>
    public CustomList<PrimitiveAttributesEntity> EntitiesToUpdate { get; set; }
    /// <summary>
    /// Property auto-generated
    /// </summary>
    public CustomList<Int64> EntitiesToDelete { get; set; }
  }

  /// <summary>
  /// Each list may be null or empty; ExecuteInternal skips it in both the save and the output
  /// steps.
  /// </summary>
  public class CUDPrimitiveAttributesEntityBusinessTransactionInput : CUDPrimitiveAttributesEntityBusinessTransactionInputGenerated
  {
  }
  /// <summary>
  /// Automatically generated
  /// </summary>
  public class CUDPrimitiveAttributesEntityBusinessTransactionOuputGenerated : BusinessTransactionOutput
  {
    /// <summary>
    /// Property auto-generated
    /// </summary>
    public CustomList<PrimitiveAttributesEntity> CreatedEntities { get; set; }
    /// <summary>
    /// Property auto-generated
    /// </summary>
    public CustomList<PrimitiveAttributesEntity> UpdatedEntities { get; set; }
  }

  /// <summary>
  /// An output list is null whenever the matching input list was null or empty.
  /// </summary>
  public class CUDPrimitiveAttributesEntityBusinessTransactionOuput : CUDPrimitiveAttributesEntityBusinessTransactionOuputGenerated
  {
  }
}
