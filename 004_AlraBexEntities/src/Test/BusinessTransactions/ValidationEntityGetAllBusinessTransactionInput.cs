namespace AlraBex.Entities.Test.BusinessTransactions
{

    /// <summary>
    /// This class contains the methods, that will not be generated.
    /// Any modification made to the methods of this class will never be overwritten, 
    /// i.e. the next time this class is generated it will not do it.
    /// </summary>
    public class ValidationEntityGetAllBusinessTransactionInput : ValidationEntityGetAllBusinessTransactionInputGenerated
    {
        #region Constructors

        /// <summary>
        /// Has no members of its own; the audit flag comes from the generated base.
        /// </summary>
        public ValidationEntityGetAllBusinessTransactionInput()
        {
        }

        #endregion Constructors
    }
}
