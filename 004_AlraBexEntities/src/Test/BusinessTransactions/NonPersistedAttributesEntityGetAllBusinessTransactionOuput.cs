using System;
using System.Collections.Generic;

using Fenlalio.CommonLibrary.BusinessTransactions;

namespace AlraBex.Entities.Test.BusinessTransactions
{
    #region AlraBex.Test.NonPersistedAttributesEntityGetAll
    ///<summary>
    /// The response for the Output class of the Business transaction "NonPersistedAttributesEntityGetAll" wihch can be found in the GeneratedModels/MRDModel/MRDModel.ms file.     
    ///<para>Description: "Gets all Non persisted attributes Entity records".</para>
    /// <para>Version: 2.6</para>
    /// <para>This class was generated automatically, do not change by hand. Any changes made to the model should be done by updating the 
    /// model in the suite applicaton - IMPORTANT!</para>
    /// </summary>
    ///
	public class NonPersistedAttributesEntityGetAllBusinessTransactionOuputGenerated : BusinessTransactionOutput
    {
        #region Properties
        
        /// <summary>
        /// Gets or sets the QueryResult parameter.
        /// <para>Description: "Gets all Non persisted attributes Entity records".</para> 
        /// <para>Format: NonPersistedAttributesEntity List</para>
        /// </summary>
        public Fenlalio.CommonLibrary.Collections.CustomList<NonPersistedAttributesEntity> QueryResult { get; set; } 
        #endregion

        #region Constructors
        
        ///<summary>
		/// Constructor for the Output class of the Business transaction "NonPersistedAttributesEntityGetAll". </summary>
        ///
        public NonPersistedAttributesEntityGetAllBusinessTransactionOuputGenerated()
        {
        }
        #endregion
    }
	/// <summary>
	/// Hand-written subclass of the generated output that the GetAll transaction creates.
	/// </summary>
	public class NonPersistedAttributesEntityGetAllBusinessTransactionOuput : NonPersistedAttributesEntityGetAllBusinessTransactionOuputGenerated
	{
		#region Constructors

	
		/// <summary>
		/// QueryResult stays null until ExecuteInternal assigns the repository list.
		/// </summary>
		public NonPersistedAttributesEntityGetAllBusinessTransactionOuput ():base()
		{
            
		}
		#endregion
    }
}
#endregion
