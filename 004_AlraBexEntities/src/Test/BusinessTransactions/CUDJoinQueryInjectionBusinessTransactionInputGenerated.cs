using System;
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
    /// Gets or sets the input class of BTs
    /// </summary>
    public partial class CUDJoinQueryInjectionBusinessTransactionInputGenerated
    {
        #region Public Properties

        /// <summary>
        /// Gets or sets the entities to create for the current transaction
        /// </summary>
        public CustomList<JoinQueryInjection> EntitiesToCreate { get; set; }        

        /// <summary>
        /// Gets or sets the entities to update for the current transaction
        /// </summary>
        public CustomList<JoinQueryInjection> EntitiesToUpdate { get; set; }

        /// <summary>
        /// Gets or sets the ids of the entities to delete for the current transaction
        /// </summary>
        public CustomList<Int64> EntitiesToDelete { get; set; }

        #endregion		
    }

    /// <summary>
    /// Concrete input type with no members of its own. Any of its three lists may be left null, and
    /// the transaction then skips that kind of change.
    /// </summary>
    public class CUDJoinQueryInjectionBusinessTransactionInput : CUDJoinQueryInjectionBusinessTransactionInputGenerated
    {
    }
}
