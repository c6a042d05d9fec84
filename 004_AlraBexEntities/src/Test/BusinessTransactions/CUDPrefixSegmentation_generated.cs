/*
 * Writes a batch of PrefixSegmentation changes in a single repository Save and returns the created
 * and updated entities. Input holds lists to create and update plus Int64 ids to delete.
 * ExecuteInternal merges them into one EntityList, saves it, then builds Output from the same
 * input lists. CreditQueueManagement sends a credit event named from the transaction name, and the
 * concrete class supplies constructors, one of them taking context from a parent transaction.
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
  public abstract class CUDPrefixSegmentationBusinessTransactionGenerated : BusinessTransaction
  {
    /// <summary>
    /// Fixes the name to "AlraBex.Test.CUDPrefixSegmentation" and sets billing to false; the
    /// five-argument constructor allows other values.
    /// </summary>
    public CUDPrefixSegmentationBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo) : base("AlraBex.Test.CUDPrefixSegmentation", applicationInfo, sessionInfo, processInfo, false)
    {
      SetEventInfo();
    }

    /// <summary>
    /// Takes a caller-chosen name and billing flag; CreditQueueManagement appends "Event" to this
    /// name.
    /// </summary>
    public CUDPrefixSegmentationBusinessTransactionGenerated(String btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable) : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
    {
      SetEventInfo();
    }

    /// <summary>
    /// Has to be set before the run; ExecuteInternal reads its properties without checking Input
    /// for null.
    /// </summary>
    public CUDPrefixSegmentationBusinessTransactionInput Input { get; set; }

    /// <summary>
    /// After a run that gets past Save it is a new object each time.
    /// </summary>
    public CUDPrefixSegmentationBusinessTransactionOuput Output { get; set; }

    protected override void ExecuteInternal()
    {
      // Creates are added before updates in the same list, so for 3 creates and 2 updates the list
      // holds 5 entities in that order.
      EntityList<PrefixSegmentation> entityList = new EntityList<PrefixSegmentation>();
      if (Input.EntitiesToCreate != null && Input.EntitiesToCreate.Count > 0)
      {
        entityList.AddRange(Input.EntitiesToCreate);
      }
      if (Input.EntitiesToUpdate != null && Input.EntitiesToUpdate.Count > 0)
      {
        entityList.AddRange(Input.EntitiesToUpdate);
      }
      // Removed ids ride on the same list through RemovedIds, so deletions are saved in the same
      // Save call as creates and updates.
      if (Input.EntitiesToDelete != null && Input.EntitiesToDelete.Count > 0)
      {
        entityList.RemovedIds.AddRange(Input.EntitiesToDelete);
      }
      // The single write point of the transaction; the output steps below run only if this
      // returns.
      PrefixSegmentationGenerated.Repository.Save(entityList);
      // Because this follows Save, a failing Save leaves Output as it was.
      Output = new CUDPrefixSegmentationBusinessTransactionOuput();
      // CreatedEntities is set only for a non-empty input, so a caller gets null, not an empty
      // list, when nothing was created.
      if (Input.EntitiesToCreate != null && Input.EntitiesToCreate.Count > 0)
      {
        Output.CreatedEntities = new CustomList<PrefixSegmentation>();
        Output.CreatedEntities.AddRange(Input.EntitiesToCreate);
      }
      if (Input.EntitiesToUpdate != null && Input.EntitiesToUpdate.Count > 0)
      {
        Output.UpdatedEntities = new CustomList<PrefixSegmentation>();
        Output.UpdatedEntities.AddRange(Input.EntitiesToUpdate);
      }

    }

    /// <summary>
    /// The credit event name is Name + "Event", for example
    /// "AlraBex.Test.CUDPrefixSegmentationEvent". A blank CreditInfoDetail is replaced by the
    /// run's UniqueId.
    /// </summary>
    protected override void CreditQueueManagement()
    {
      EventCreditManagementHelper.CreditEventAction(GetCreditParameterization(), GetCompanyCode(), GetUserCode(), Name + "Event", Name, string.IsNullOrWhiteSpace(CreditInfoDetail) ? UniqueId.ToString() : CreditInfoDetail);
    }
  }

  public class CUDPrefixSegmentationBusinessTransaction : CUDPrefixSegmentationBusinessTransactionGenerated
  {
    public CUDPrefixSegmentationBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo) : base(applicationInfo, sessionInfo, processInfo)
    {
      SetEventInfo();
    }

    /// <summary>
    /// Inherits application, session and process info from the parent and uses the default name
    /// with billing off.
    /// </summary>
    public CUDPrefixSegmentationBusinessTransaction(BusinessTransaction parent) : base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
    {
      SetEventInfo();
    }

    public CUDPrefixSegmentationBusinessTransaction(String btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable) : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
    {
      SetEventInfo();
    }

  }
  /// <summary>
  /// Automatically generated
  /// </summary>
  public class CUDPrefixSegmentationBusinessTransactionInputGenerated
  {
    /// <summary>
    /// Property auto-generated
    /// </summary>
    public CustomList<PrefixSegmentation> EntitiesToCreate { get; set; }
    /// <summary>
    /// Property auto-generated
    /// </summary>
    public CustomList<PrefixSegmentation> EntitiesToUpdate { get; set; }
    /// <summary>
    /// Property auto-generated
    /// </summary>
    public CustomList<Int64> EntitiesToDelete { get; set; }
  }

  /// <summary>
  /// Null or empty lists are allowed; ExecuteInternal ignores them.
  /// </summary>
  public class CUDPrefixSegmentationBusinessTransactionInput : CUDPrefixSegmentationBusinessTransactionInputGenerated
  {
  }
  /// <summary>
  /// Automatically generated
  /// </summary>
  public class CUDPrefixSegmentationBusinessTransactionOuputGenerated : BusinessTransactionOutput
  {
    /// <summary>
    /// Property auto-generated
    /// </summary>
    public CustomList<PrefixSegmentation> CreatedEntities { get; set; }
    /// <summary>
    /// Property auto-generated
    /// </summary>
    public CustomList<PrefixSegmentation> UpdatedEntities { get; set; }
  }

  /// <summary>
  /// CreatedEntities and UpdatedEntities are null when the matching input had no items; deleted ids
  /// do not appear here.
  /// </summary>
  public class CUDPrefixSegmentationBusinessTransactionOuput : CUDPrefixSegmentationBusinessTransactionOuputGenerated
  {
  }
}
