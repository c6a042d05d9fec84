using System;

using Fenlalio.CommonLibrary.BusinessTransactions;

namespace AlraBex.Entities.Test.BusinessTransactions
{
    #region AlraBex.Test.NonPersistedAttributesEntityGetById
    ///<summary>
    /// The response for the Output class of the Business transaction "NonPersistedAttributesEntityGetById" wihch can be found in the GeneratedModels/MRDModel/MRDModel.ms file.     
    ///<para>Description: "Gets a Non persisted attributes Entity record by its Id.".</para>
    /// <para>Version: 2.6</para>
    /// <para>This class was generated automatically, do not change by hand. Any changes made to the model should be done by updating the 
    /// model in the suite applicaton - IMPORTANT!</para>
    /// </summary>
    ///
	public class NonPersistedAttributesEntityGetByIdBusinessTransactionOuputGenerated : BusinessTransactionOutput
    {
        #region Properties
        
        /// <summary>
        /// Gets or sets the QueryResult parameter.
        /// <para>Description: "Gets a Non persisted attributes Entity record by its Id.".</para> 
        /// <para>Format: NonPersistedAttributesEntity</para>
        /// </summary>
        public NonPersistedAttributesEntity QueryResult { get; set; } 
        #endregion

        #region Constructors
        
        ///<summary>
		/// Constructor for the Output class of the Business transaction "NonPersistedAttributesEntityGetById". </summary>
        ///
        public NonPersistedAttributesEntityGetByIdBusinessTransactionOuputGenerated()
        {
        }
        #endregion
    }
	/// <summary>
	/// Hand-written subclass of the generated output for GetById.
	/// </summary>
	public class NonPersistedAttributesEntityGetByIdBusinessTransactionOuput : NonPersistedAttributesEntityGetByIdBusinessTransactionOuputGenerated
	{
		#region Constructors

	
		/// <summary>
		/// QueryResult holds whatever GetById returns; for a missing Id, this code does not decide
		/// what that is.
		/// </summary>
		public NonPersistedAttributesEntityGetByIdBusinessTransactionOuput ():base()
		{
            
		}
		#endregion
    }
}
#endregion
