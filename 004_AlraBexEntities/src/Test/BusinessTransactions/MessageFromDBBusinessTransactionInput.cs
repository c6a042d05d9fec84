using System;
using System.Linq;

namespace AlraBex.Entities.Test.BusinessTransactions
{
    #region AlraBex.Test.MessageFromDB
    ///<summary>
    /// The parameters for the Input class of the Business transaction "MessageFromDB" wihch can be found in the GeneratedModels/MRDModel/MRDModel.ms file.     
    ///<para>Description: "Message from the DB".</para>
    /// <para>Version: 1.0</para>
    /// <para>This class was generated automatically, do not change by hand. Any changes made to the model should be done by updating the 
    /// model in the suite applicaton - IMPORTANT!</para>
    /// </summary>
    ///
	public class MessageFromDBBusinessTransactionInputGenerated
    {
        #region Constructors
        
        ///<summary>
		/// Constructor for the Input class of the Business transaction "MessageFromDB". </summary>
        ///
        public MessageFromDBBusinessTransactionInputGenerated()
        {
        }
        #endregion
    }
	/// <summary>
	/// Hand-written subclass of the generated input for MessageFromDB; the transaction reads
	/// nothing from it because the generated base has no parameters.
	/// </summary>
	public class MessageFromDBBusinessTransactionInput : MessageFromDBBusinessTransactionInputGenerated
	{
		#region Constructors

	
		/// <summary>
		/// Parameterless constructor; an input built this way is complete, since there is nothing
		/// to set.
		/// </summary>
		public MessageFromDBBusinessTransactionInput ():base()
		{
            
		}
		#endregion
    }
}
#endregion
