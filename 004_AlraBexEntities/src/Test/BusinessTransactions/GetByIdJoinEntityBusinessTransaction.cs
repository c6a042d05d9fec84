/*
 * Declares only the request and response shapes for fetching one JoinEntity by key. The input
 * pairs a long Id with an optional audit-field flag, and the output adds a single JoinEntity
 * QueryResult to the framework's BusinessTransactionOutput.
 */
#region Namespaces

using System;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.EntitiesBase;

using AlraBex.Entities;

#endregion

namespace AlraBex.Entities.Test.BusinessTransactions
{
    #region Input

    public class JoinEntityGetByIdBusinessTransactionInputGenerated
    {
        public long Id { get; set; }
        public Nullable<bool> GetAuditFields { get; set; }
    }

    public class JoinEntityGetByIdBusinessTransactionInput : JoinEntityGetByIdBusinessTransactionInputGenerated
    {
    }

    #endregion // Input

    #region Output

    public class JoinEntityGetByIdBusinessTransactionOuputGenerated : BusinessTransactionOutput
    {
        public JoinEntity QueryResult { get; set; }
    }

    public class JoinEntityGetByIdBusinessTransactionOuput : JoinEntityGetByIdBusinessTransactionOuputGenerated
    {
    }

    #endregion // Output

}
