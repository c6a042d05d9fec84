namespace AlraBex.Entities.Test.BusinessTransactions
{

    /// <summary>
    /// This class contains the methods, that will not be generated.
    /// Any modification made to the methods of this class will never be overwritten, 
    /// i.e. the next time this class is generated it will not do it.
    /// </summary>
    public class ValidationEntityGetByIdBusinessTransactionInput : ValidationEntityGetByIdBusinessTransactionInputGenerated
    {
        #region Constructors

        /// <summary>
        /// Has no members of its own; the id and audit flag come from the generated base.
        /// </summary>
        public ValidationEntityGetByIdBusinessTransactionInput()
        {
        }

        #endregion Constructors
    }
}
