namespace AlraBex.Entities.Test.BusinessTransactions
{
    #region Imports

    using Fenlalio.CommonLibrary.BusinessTransactions;
    using Fenlalio.CommonLibrary.Collections;

    #endregion

    /// <summary>
    /// Output of the CUD Business Transaction that will create entities.
    /// </summary>
    public class CUDRootEntityBusinessTransactionOuputGenerated : BusinessTransactionOutput
    {
        /// <summary>
        /// Created Entities.
        /// </summary>
        public CustomList<RootEntity> CreatedEntities { get; set; }
        /// <summary>
        /// Updated Entities.
        /// </summary>
        public CustomList<RootEntity> UpdatedEntities { get; set; }
    }
}
