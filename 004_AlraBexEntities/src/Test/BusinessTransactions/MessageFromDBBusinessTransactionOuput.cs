using System;
using System.Linq;

using Fenlalio.CommonLibrary.BusinessTransactions;

namespace AlraBex.Entities.Test.BusinessTransactions
{
    #region AlraBex.Test.MessageFromDB
    ///<summary>
    /// The response for the Output class of the Business transaction "MessageFromDB" wihch can be found in the GeneratedModels/MRDModel/MRDModel.ms file.     
    ///<para>Description: "Message from the DB".</para>
    /// <para>Version: 1.0</para>
    /// <para>This class was generated automatically, do not change by hand. Any changes made to the model should be done by updating the 
    /// model in the suite applicaton - IMPORTANT!</para>
    /// </summary>
    ///
	public class MessageFromDBBusinessTransactionOuputGenerated : BusinessTransactionOutput
    {
        #region Properties
        
        /// <summary>
        /// Gets or sets the QueryResult parameter.
        /// <para>Description: "Message from the DB".</para> 
        /// <para>Format: MessageFromDBQueryResultSet</para>
        /// </summary>
        public MessageFromDBQueryResultSet QueryResult { get; set; } 
        #endregion

        #region Constructors
        
        ///<summary>
		/// Constructor for the Output class of the Business transaction "MessageFromDB". </summary>
        ///
        public MessageFromDBBusinessTransactionOuputGenerated()
        {
        }
        #endregion
    }
	/// <summary>
	/// Hand-written subclass of the generated output that ExecuteInternal creates; custom members
	/// belong here so that regeneration does not overwrite them.
	/// </summary>
	public class MessageFromDBBusinessTransactionOuput : MessageFromDBBusinessTransactionOuputGenerated
	{
		#region Constructors

	
		/// <summary>
		/// QueryResult stays null until ExecuteInternal assigns the repository result.
		/// </summary>
		public MessageFromDBBusinessTransactionOuput ():base()
		{
            
		}
		#endregion
    }
}
#endregion
