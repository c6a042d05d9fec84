namespace AlraBex.Entities.Test.BusinessTransactions
{
    using Fenlalio.CommonLibrary.BusinessTransactions;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.EntitiesBase.Helpers;
    using Fenlalio.CommonLibrary.Entities;

    /// <summary>
    /// Represents the base class for the business transaction that executes the Create, Update and Delete operations of 
    /// the entity type CloneCompositionEntity1
    /// </summary>
    public abstract class CUDCloneCompositionEntity1BusinessTransactionGenerated : BusinessTransaction
    {
        /// <summary> 
        /// Constructor for the CUDCloneCompositionEntity1BusinessTransaction class
        /// </summary>
        public CUDCloneCompositionEntity1BusinessTransactionGenerated(
            ApplicationInfo applicationInfo, 
            SessionInfo sessionInfo, 
            ProcessInfo processInfo)
            :base("AlraBex.Test.CUDCloneCompositionEntity1", applicationInfo, sessionInfo,  processInfo, false) 
            {           
                // This constructor fixes the transaction name to
                // "AlraBex.Test.CUDCloneCompositionEntity1" and marks it as not billable.
                this.SetEventInfo();
            }

        /// <summary> 
        /// Constructor for the CUDCloneCompositionEntity1BusinessTransaction class
        /// </summary>
        public CUDCloneCompositionEntity1BusinessTransactionGenerated(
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
        public CUDCloneCompositionEntity1BusinessTransactionInput Input { get; set; }

        /// <summary>
        /// Gets or sets the output for the transaction
        /// </summary>
        public CUDCloneCompositionEntity1BusinessTransactionOuput Output { get; set; }

        /// <summary>
        /// Executes the business transaction internal logic
        /// </summary>
        protected override void ExecuteInternal()
        {
            // Creates, updates and deletes are gathered in one list so that a single Save call
            // applies them together.
            var inputList = new EntityList<AlraBex.Entities.Test.CloneCompositionEntity1>();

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
            AlraBex.Entities.Test.CloneCompositionEntity1.Repository.Save(inputList);

            // Output is built only after Save returns.
            this.Output = new CUDCloneCompositionEntity1BusinessTransactionOuput();

            if (this.Input.EntitiesToCreate != null && this.Input.EntitiesToCreate.Count > 0)
            {   
                // CreatedEntities stays null, not empty, when no entities were given to create.
                this.Output.CreatedEntities = new CustomList<AlraBex.Entities.Test.CloneCompositionEntity1>();
                this.Output.CreatedEntities.AddRange(this.Input.EntitiesToCreate);
            }

            if (this.Input.EntitiesToUpdate != null && this.Input.EntitiesToUpdate.Count > 0)
            {
                // UpdatedEntities follows the same rule and stays null when no updates were given.
                this.Output.UpdatedEntities = new CustomList<AlraBex.Entities.Test.CloneCompositionEntity1>();
                this.Output.UpdatedEntities.AddRange(this.Input.EntitiesToUpdate);
            }
        }

        /// <summary>
        /// Executes credit queue management
        /// </summary>
        protected override void CreditQueueManagement()
        {
            // The event name is the transaction name plus "Event", for example
            // "AlraBex.Test.CUDCloneCompositionEntity1Event". The detail falls back to
            // UniqueId when CreditInfoDetail is null or whitespace.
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
