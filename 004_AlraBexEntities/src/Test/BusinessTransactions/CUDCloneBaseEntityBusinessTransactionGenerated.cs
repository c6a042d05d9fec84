namespace AlraBex.Entities.Test.BusinessTransactions
{
    using Fenlalio.CommonLibrary.BusinessTransactions;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.EntitiesBase.Helpers;
    using Fenlalio.CommonLibrary.Entities;

    /// <summary>
    /// Represents the base class for the business transaction that executes the Create, Update and Delete operations of 
    /// the entity type CloneBaseEntity
    /// </summary>
    public abstract class CUDCloneBaseEntityBusinessTransactionGenerated : BusinessTransaction
    {
        /// <summary> 
        /// Constructor for the CUDCloneBaseEntityBusinessTransaction class
        /// </summary>
        public CUDCloneBaseEntityBusinessTransactionGenerated(
            ApplicationInfo applicationInfo, 
            SessionInfo sessionInfo, 
            ProcessInfo processInfo)
            :base("AlraBex.Test.CUDCloneBaseEntity", applicationInfo, sessionInfo,  processInfo, false) 
            {           
                // This constructor fixes the transaction name to
                // "AlraBex.Test.CUDCloneBaseEntity" and marks it as not billable.
                this.SetEventInfo();
            }

        /// <summary> 
        /// Constructor for the CUDCloneBaseEntityBusinessTransaction class
        /// </summary>
        public CUDCloneBaseEntityBusinessTransactionGenerated(
            string btName,
            ApplicationInfo applicationInfo,
            SessionInfo sessionInfo,
            ProcessInfo processInfo,
            bool isBillable)
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            this.SetEventInfo();
        }

        /// <summary>
        /// Gets or sets the input for the transaction
        /// </summary>
        public CUDCloneBaseEntityBusinessTransactionInput Input { get; set; }

        /// <summary>
        /// Gets or sets the output for the transaction
        /// </summary>
        public CUDCloneBaseEntityBusinessTransactionOuput Output { get; set; }

        /// <summary>
        /// Executes the business transaction internal logic
        /// </summary>
        protected override void ExecuteInternal()
        {
            // Creates, updates and deletes are gathered in one list so that a single Save call
            // applies them together.
            var inputList = new EntityList<AlraBex.Entities.Test.CloneBaseEntity>();

            // A null or empty list is skipped, so any of the three inputs may be left unset.
            if (this.Input.EntitiesToCreate != null && this.Input.EntitiesToCreate.Count > 0)
            {   
                inputList.AddRange(this.Input.EntitiesToCreate);
            }

            if (this.Input.EntitiesToUpdate != null && this.Input.EntitiesToUpdate.Count > 0)
            {
                inputList.AddRange(this.Input.EntitiesToUpdate);
            }

            if (this.Input.EntitiesToDelete != null && this.Input.EntitiesToDelete.Count > 0)
            {
                // Deletes are passed only as ids through RemovedIds, not as entities in the list.
                inputList.RemovedIds.AddRange(this.Input.EntitiesToDelete);
            }

            // If Save throws, Output is never assigned and keeps its earlier value.
            AlraBex.Entities.Test.CloneBaseEntity.Repository.Save(inputList);

            // Output is built only after Save returns.
            this.Output = new CUDCloneBaseEntityBusinessTransactionOuput();

            if (this.Input.EntitiesToCreate != null && this.Input.EntitiesToCreate.Count > 0)
            {   
                // CreatedEntities stays null, not empty, when no entities were given to create.
                this.Output.CreatedEntities = new CustomList<AlraBex.Entities.Test.CloneBaseEntity>();
                this.Output.CreatedEntities.AddRange(this.Input.EntitiesToCreate);
            }

            if (this.Input.EntitiesToUpdate != null && this.Input.EntitiesToUpdate.Count > 0)
            {
                // UpdatedEntities follows the same rule and stays null when no updates were given.
                this.Output.UpdatedEntities = new CustomList<AlraBex.Entities.Test.CloneBaseEntity>();
                this.Output.UpdatedEntities.AddRange(this.Input.EntitiesToUpdate);
            }
        }

        /// <summary>
        /// Executes credit queue management
        /// </summary>
        protected override void CreditQueueManagement()
        {
            // The event name is the transaction name plus "Event", for example
            // "AlraBex.Test.CUDCloneBaseEntityEvent". The detail falls back to UniqueId when
            // CreditInfoDetail is null or whitespace.
            EventCreditManagementHelper.CreditEventAction(
                this.GetCreditParameterization(),
                this.GetCompanyCode(),
                this.GetUserCode(),
                string.Concat(this.Name, "Event"),
                this.Name,
                (string.IsNullOrWhiteSpace(this.CreditInfoDetail) ? this.UniqueId.ToString() : this.CreditInfoDetail));
        }
    }
}
