/*
 * Saves creations, updates and deletions of ElementsFullSampleCheckBoxMatrixEntity in one
 * repository call, wrapped as a business transaction. The abstract generated class declares the
 * typed Input and Output, and its ExecuteInternal builds one EntityList from the input. It saves
 * that list and then copies the created and updated entities into a fresh Output. After the work,
 * CreditQueueManagement passes the transaction name, a derived event name and a detail string to
 * the credit helper. The concrete subclass only forwards constructor arguments, including a form
 * that borrows context from a parent transaction. Input has to be assigned before the transaction
 * executes.
 */
using System;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Entities;

namespace AlraBex.Entities.Test.BusinessTransactions
{
    #region BT_CUDElementsFullSampleCheckBoxMatrixEntity

    public abstract class CUDElementsFullSampleCheckBoxMatrixEntityBusinessTransactionGenerated : BusinessTransaction
    {
        /// <summary>
        /// Default form: name "AlraBex.Test.CUDElementsFullSampleCheckBoxMatrixEntity", billing
        /// off.
        /// </summary>
        public CUDElementsFullSampleCheckBoxMatrixEntityBusinessTransactionGenerated(ApplicationInfo applicationInfo,
                                                                                     SessionInfo sessionInfo,
                                                                                     ProcessInfo processInfo)
            : base("AlraBex.Test.CUDElementsFullSampleCheckBoxMatrixEntity", applicationInfo, sessionInfo, processInfo, false)
        {
            this.SetEventInfo();
        }

        /// <summary>
        /// Caller-chosen name and billing flag; both the transaction name and the credit event name
        /// change with btName.
        /// </summary>
        public CUDElementsFullSampleCheckBoxMatrixEntityBusinessTransactionGenerated(String btName,
                                                                                     ApplicationInfo applicationInfo,
                                                                                     SessionInfo sessionInfo,
                                                                                     ProcessInfo processInfo,
                                                                                     Boolean isBillable)
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            this.SetEventInfo();
        }

        /// <summary>
        /// 'new' hides the inherited Input, so callers must set this one through a reference of
        /// this type for ExecuteInternal to see the data.
        /// </summary>
        public new CUDElementsFullSampleCheckBoxMatrixEntityBusinessTransactionInput Input { get; set; }

        /// <summary>
        /// Hides the inherited Output; results are written here, so read them through this type.
        /// </summary>
        public new CUDElementsFullSampleCheckBoxMatrixEntityBusinessTransactionOuput Output { get; set; }

        /// <summary>
        /// One save for all three kinds of change. Example: EntitiesToCreate null, three entities
        /// to update and EntitiesToDelete empty give a save list of three entities and no removed
        /// ids; Output then has UpdatedEntities with those three entities and CreatedEntities null.
        /// </summary>
        protected override void ExecuteInternal()
        {
            // Holds created entities first, then updated ones; the ids to delete go into its
            // RemovedIds collection instead of the entity list.
            EntityList<ElementsFullSampleCheckBoxMatrixEntity> entitiesToSave = new EntityList<ElementsFullSampleCheckBoxMatrixEntity>();

            // Each input list is checked for null and for zero items before use, so a caller may
            // leave any of them unset.
            if (Input.EntitiesToCreate != null && Input.EntitiesToCreate.Count > 0)
            {
                entitiesToSave.AddRange(Input.EntitiesToCreate);
            }
            if (this.Input.EntitiesToUpdate != null && this.Input.EntitiesToUpdate.Count > 0)
            {
                entitiesToSave.AddRange(Input.EntitiesToUpdate);
            }
            if (this.Input.EntitiesToDelete != null && this.Input.EntitiesToDelete.Count > 0)
            {
                // Deletion works from Int64 ids alone; no entity objects are needed for it.
                entitiesToSave.RemovedIds.AddRange(Input.EntitiesToDelete);
            }

            // Save entity
            ElementsFullSampleCheckBoxMatrixEntityGenerated.Repository.Save(entitiesToSave);

            // Output is rebuilt on every run, after the save has returned; deleted ids are not
            // reported back.
            Output = new CUDElementsFullSampleCheckBoxMatrixEntityBusinessTransactionOuput();
            // Repeats the null-or-empty test, so an empty input leaves the matching output list
            // null instead of creating an empty one.
            if (Input.EntitiesToCreate != null && Input.EntitiesToCreate.Count > 0)
            {
                Output.CreatedEntities = new CustomList<ElementsFullSampleCheckBoxMatrixEntity>();
                Output.CreatedEntities.AddRange(Input.EntitiesToCreate);
            }
            if (Input.EntitiesToUpdate != null && Input.EntitiesToUpdate.Count > 0)
            {
                Output.UpdatedEntities = new CustomList<ElementsFullSampleCheckBoxMatrixEntity>();
                Output.UpdatedEntities.AddRange(Input.EntitiesToUpdate);
            }
        }

        /// <summary>
        /// The detail argument falls back to UniqueId as a string when CreditInfoDetail is null,
        /// empty or only whitespace.
        /// </summary>
        protected override void CreditQueueManagement()
        {
            // Event name is the transaction name plus "Event", e.g.
            // "AlraBex.Test.CUDElementsFullSampleCheckBoxMatrixEntity" gives that text
            // followed by "Event".
            Fenlalio.CommonLibrary.EntitiesBase.Helpers.EventCreditManagementHelper.CreditEventAction(
                        this.GetCreditParameterization(),
                        this.GetCompanyCode(),
                        this.GetUserCode(),
                        (this.Name + "Event"),
                        this.Name,
                        !string.IsNullOrWhiteSpace(this.CreditInfoDetail) ? this.CreditInfoDetail : this.UniqueId.ToString());
        }
    }

    /// <summary>
    /// Only adds constructors; name and billing follow whichever base constructor each one chains
    /// to.
    /// </summary>
    public class CUDElementsFullSampleCheckBoxMatrixEntityBusinessTransaction : CUDElementsFullSampleCheckBoxMatrixEntityBusinessTransactionGenerated
    {
        public CUDElementsFullSampleCheckBoxMatrixEntityBusinessTransaction(ApplicationInfo applicationInfo,
                                                                            SessionInfo sessionInfo,
                                                                            ProcessInfo processInfo)
            : base(applicationInfo, sessionInfo, processInfo)
        {
            this.SetEventInfo();
        }

        /// <summary>
        /// Reuses the parent's application, session and process info; the name is the default one
        /// and billing is off regardless of the parent.
        /// </summary>
        public CUDElementsFullSampleCheckBoxMatrixEntityBusinessTransaction(BusinessTransaction parent)
            : base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
        {
            this.SetEventInfo();
        }

        public CUDElementsFullSampleCheckBoxMatrixEntityBusinessTransaction(String btName,
                                                                            ApplicationInfo applicationInfo,
                                                                            SessionInfo sessionInfo,
                                                                            ProcessInfo processInfo,
                                                                            Boolean isBillable)
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            this.SetEventInfo();
        }
    }

    /// <summary>
    /// Request data: entities to insert, entities to update, and ids to remove, each optional.
    /// </summary>
    public class CUDElementsFullSampleCheckBoxMatrixEntityBusinessTransactionInputGenerated
    {
        public CustomList<ElementsFullSampleCheckBoxMatrixEntity> EntitiesToCreate { get; set; }
        public CustomList<ElementsFullSampleCheckBoxMatrixEntity> EntitiesToUpdate { get; set; }
        /// <summary>
        /// Ids only; these go into RemovedIds of the save list.
        /// </summary>
        public CustomList<Int64> EntitiesToDelete { get; set; }
    }

    public class CUDElementsFullSampleCheckBoxMatrixEntityBusinessTransactionInput : CUDElementsFullSampleCheckBoxMatrixEntityBusinessTransactionInputGenerated
    {
    }

    /// <summary>
    /// Returned data; holds no list for deleted ids, and each list is null when its input was null
    /// or empty.
    /// </summary>
    public class CUDElementsFullSampleCheckBoxMatrixEntityBusinessTransactionOuputGenerated : BusinessTransactionOutput
    {
        public CustomList<ElementsFullSampleCheckBoxMatrixEntity> CreatedEntities { get; set; }
        public CustomList<ElementsFullSampleCheckBoxMatrixEntity> UpdatedEntities { get; set; }
    }

    public class CUDElementsFullSampleCheckBoxMatrixEntityBusinessTransactionOuput : CUDElementsFullSampleCheckBoxMatrixEntityBusinessTransactionOuputGenerated
    {
    }

    #endregion
}
