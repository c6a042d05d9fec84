/*
 * Saves a batch of MarriageList creates, updates and deletions through one repository call and
 * reports back what was created and updated. A caller sets Input on a
 * CUDMarriageListBusinessTransaction built from explicit context or from a parent transaction.
 * When the transaction runs, ExecuteInternal merges the three input lists into one EntityList,
 * passes it to MarriageListGenerated.Repository.Save and then fills a new Output.
 * CreditQueueManagement reports the run to credit accounting under the transaction name.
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
  public abstract class CUDMarriageListBusinessTransactionGenerated : BusinessTransaction
  {
    /// <summary>
    /// Uses the fixed name "AlraBex.Test.CUDMarriageList" with billing turned off.
    /// </summary>
    public CUDMarriageListBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo) : base("AlraBex.Test.CUDMarriageList", applicationInfo, sessionInfo, processInfo, false)
    {
      SetEventInfo();
    }

    /// <summary>
    /// Lets the caller choose the registered name and billing; CreditQueueManagement builds its
    /// event name from whatever name is passed here.
    /// </summary>
    public CUDMarriageListBusinessTransactionGenerated(String btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable) : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
    {
      SetEventInfo();
    }

    /// <summary>
    /// Must be assigned before ExecuteInternal runs, because its first check reads
    /// Input.EntitiesToCreate without testing Input itself for null.
    /// </summary>
    public CUDMarriageListBusinessTransactionInput Input { get; set; }

    /// <summary>
    /// Holds whatever the caller set until a run gets past Save; each run then replaces it with a
    /// new object.
    /// </summary>
    public CUDMarriageListBusinessTransactionOuput Output { get; set; }

    protected override void ExecuteInternal()
    {
      // Creates and updates share one list and deletions go into its RemovedIds, so a single Save
      // covers all three; for example 2 creates, 1 update and null deletes give a list of 3
      // entities and no removed ids.
      EntityList<MarriageList> entityList = new EntityList<MarriageList>();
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
        entityList.RemovedIds.AddRange(Input.EntitiesToDelete);
      }
      MarriageListGenerated.Repository.Save(entityList);
      // Built only after Save returns, so if Save throws, Output keeps its earlier value.
      Output = new CUDMarriageListBusinessTransactionOuput();
      // An output list is set only when its input list has items, so a null or empty
      // EntitiesToCreate leaves CreatedEntities null rather than empty; deleted ids are not echoed
      // back.
      if (Input.EntitiesToCreate != null && Input.EntitiesToCreate.Count > 0)
      {
        Output.CreatedEntities = new CustomList<MarriageList>();
        Output.CreatedEntities.AddRange(Input.EntitiesToCreate);
      }
      if (Input.EntitiesToUpdate != null && Input.EntitiesToUpdate.Count > 0)
      {
        Output.UpdatedEntities = new CustomList<MarriageList>();
        Output.UpdatedEntities.AddRange(Input.EntitiesToUpdate);
      }

    }

    /// <summary>
    /// Reports the run to credit accounting as Name + "Event", for example
    /// "AlraBex.Test.CUDMarriageListEvent". A null, empty or whitespace CreditInfoDetail is
    /// replaced by UniqueId.
    /// </summary>
    protected override void CreditQueueManagement()
    {
      EventCreditManagementHelper.CreditEventAction(GetCreditParameterization(), GetCompanyCode(), GetUserCode(), Name + "Event", Name, string.IsNullOrWhiteSpace(CreditInfoDetail) ? UniqueId.ToString() : CreditInfoDetail);
    }
  }

  public class CUDMarriageListBusinessTransaction : CUDMarriageListBusinessTransactionGenerated
  {
    public CUDMarriageListBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo) : base(applicationInfo, sessionInfo, processInfo)
    {
      SetEventInfo();
    }

    /// <summary>
    /// Reuses the parent's application, session and process info so the child runs in the same
    /// context, under the default name and not billable.
    /// </summary>
    public CUDMarriageListBusinessTransaction(BusinessTransaction parent) : base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
    {
      SetEventInfo();
    }

    public CUDMarriageListBusinessTransaction(String btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable) : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
    {
      SetEventInfo();
    }

  }
  /// <summary>
  /// Automatically generated
  /// </summary>
  public class CUDMarriageListBusinessTransactionInputGenerated
  {
    /// <summary>
    /// Property auto-generated
    /// </summary>
    public CustomList<MarriageList> EntitiesToCreate { get; set; }
    /// <summary>
    /// Property auto-generated
    /// </summary>
    public CustomList<MarriageList> EntitiesToUpdate { get; set; }
    /// <summary>
    /// Property auto-generated
    /// </summary>
    public CustomList<Int64> EntitiesToDelete { get; set; }
  }

  /// <summary>
  /// Each of the three lists may be null or empty; ExecuteInternal skips such a list in both the
  /// save and the output steps.
  /// </summary>
  public class CUDMarriageListBusinessTransactionInput : CUDMarriageListBusinessTransactionInputGenerated
  {
  }
  /// <summary>
  /// Automatically generated
  /// </summary>
  public class CUDMarriageListBusinessTransactionOuputGenerated : BusinessTransactionOutput
  {
    /// <summary>
    /// Property auto-generated
    /// </summary>
    public CustomList<MarriageList> CreatedEntities { get; set; }
    /// <summary>
    /// Property auto-generated
    /// </summary>
    public CustomList<MarriageList> UpdatedEntities { get; set; }
  }

  /// <summary>
  /// CreatedEntities and UpdatedEntities stay null when the matching input list was null or empty.
  /// </summary>
  public class CUDMarriageListBusinessTransactionOuput : CUDMarriageListBusinessTransactionOuputGenerated
  {
  }
}
