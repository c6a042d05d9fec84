using System.Data.Common;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.Services;
using Fenlalio.CommonLibrary.EntitiesBase.Helpers;

namespace AlraBex.Entities.Test.BusinessTransactions
{
    /// <summary>
    /// Gets or sets the output class of BTs
    /// </summary>
    public partial class CUDHouseBusinessTransactionOuputGenerated : BusinessTransactionOutput
    {
        #region Public Properties
        /// <summary>
        /// Gets or sets the created entities of the current transaction
        /// </summary>
        public CustomList<House> CreatedEntities { get; set; }        
        /// <summary>
        /// Gets or sets the updated entities of the current transaction
        /// </summary>
        public CustomList<House> UpdatedEntities { get; set; }        
        #endregion        
    }
    /// <summary>
    /// Concrete output type for the House transaction. It adds no members, so all results live in
    /// the generated base, where CreatedEntities and UpdatedEntities stay null for any list that
    /// had nothing in it.
    /// </summary>
    public class CUDHouseBusinessTransactionOuput : CUDHouseBusinessTransactionOuputGenerated
    {
    }
}
