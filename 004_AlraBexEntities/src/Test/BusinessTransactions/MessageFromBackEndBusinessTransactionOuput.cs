using System;
using System.Linq;

using Fenlalio.CommonLibrary.BusinessTransactions;

namespace AlraBex.Entities.Test.BusinessTransactions
{
    #region AlraBex.Test.MessageFromBackEnd
    ///<summary>
    /// The response for the Output class of the Business transaction "MessageFromBackEnd" wihch can be found in the GeneratedModels/MRDModel/MRDModel.ms file.     
    ///<para>Description: "Message from the back end retreived from the input".</para>
    /// <para>Version: 1.0</para>
    /// <para>This class was generated automatically, do not change by hand. Any changes made to the model should be done by updating the 
    /// model in the suite applicaton - IMPORTANT!</para>
    /// </summary>
    ///
	public class MessageFromBackEndBusinessTransactionOuputGenerated : BusinessTransactionOutput
    {
        #region Properties
        
        /// <summary>
        /// Gets or sets the Message parameter.
        /// <para>Description: "Message from the input".</para> 
        /// <para>Format: String</para>
        /// </summary>
        public String Message { get; set; } 
        #endregion

        #region Constructors
        
        ///<summary>
		/// Constructor for the Output class of the Business transaction "MessageFromBackEnd". </summary>
        ///
        public MessageFromBackEndBusinessTransactionOuputGenerated()
        {
        }
        #endregion
    }
	/// <summary>
	/// Hand-written subclass of the generated output, which is the type the transaction assigns to
	/// its Output property; custom members belong here and not in the generated base.
	/// </summary>
	public class MessageFromBackEndBusinessTransactionOuput : MessageFromBackEndBusinessTransactionOuputGenerated
	{
		#region Constructors

	
		/// <summary>
		/// Parameterless constructor leaves Message null until something sets it; nothing in the
		/// transaction shown here fills it.
		/// </summary>
		public MessageFromBackEndBusinessTransactionOuput ():base()
		{
            
		}
		#endregion
    }
}
#endregion
