using System;
using System.Linq;

namespace AlraBex.Entities.Test.BusinessTransactions
{
    #region AlraBex.Test.MessageFromBackEnd
    ///<summary>
    /// The parameters for the Input class of the Business transaction "MessageFromBackEnd" wihch can be found in the GeneratedModels/MRDModel/MRDModel.ms file.     
    ///<para>Description: "Message from the back end retreived from the input".</para>
    /// <para>Version: 1.0</para>
    /// <para>This class was generated automatically, do not change by hand. Any changes made to the model should be done by updating the 
    /// model in the suite applicaton - IMPORTANT!</para>
    /// </summary>
    ///
	public class MessageFromBackEndBusinessTransactionInputGenerated
    {
        #region Constructors
        
        ///<summary>
		/// Constructor for the Input class of the Business transaction "MessageFromBackEnd". </summary>
        ///
        public MessageFromBackEndBusinessTransactionInputGenerated()
        {
        }
        #endregion
    }
	/// <summary>
	/// Hand-written subclass of the generated input; it adds nothing, so the transaction sees only
	/// the generated members and regeneration can replace the base without touching this class.
	/// </summary>
	public class MessageFromBackEndBusinessTransactionInput : MessageFromBackEndBusinessTransactionInputGenerated
	{
		#region Constructors

	
		/// <summary>
		/// Parameterless constructor so callers and serializers can build an empty input; the
		/// generated base defines no parameters for this transaction.
		/// </summary>
		public MessageFromBackEndBusinessTransactionInput ():base()
		{
            
		}
		#endregion
    }
}
#endregion
