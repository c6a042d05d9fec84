using System;

namespace AlraBex.Entities.Test.BusinessTransactions
{
    #region AlraBex.Test.NonPersistedAttributesEntityGetById
    ///<summary>
    /// The parameters for the Input class of the Business transaction "NonPersistedAttributesEntityGetById" wihch can be found in the GeneratedModels/MRDModel/MRDModel.ms file.     
    ///<para>Description: "Gets a Non persisted attributes Entity record by its Id.".</para>
    /// <para>Version: 2.6</para>
    /// <para>This class was generated automatically, do not change by hand. Any changes made to the model should be done by updating the 
    /// model in the suite applicaton - IMPORTANT!</para>
    /// </summary>
    ///
	public class NonPersistedAttributesEntityGetByIdBusinessTransactionInputGenerated
    {
        #region Properties
        
        /// <summary>
        /// Gets or sets the Id parameter.
        /// <para>Description: "The unique identifier of Non persisted attributes Entity in the database".</para> 
        /// <para>Format: Long</para>
        /// </summary>
        public Int64 Id { get; set; } 
        
        /// <summary>
        /// Gets or sets the GetAuditFields parameter.
        /// <para>Description: "Defines if audit fields are retreived".</para>
        /// <para>Format: Boolean Nullable</para>
        /// </summary>
        public System.Nullable<Boolean> GetAuditFields { get; set; }
        #endregion

        #region Constructors
        
        ///<summary>
		/// Constructor for the Input class of the Business transaction "NonPersistedAttributesEntityGetById". </summary>
        ///
        public NonPersistedAttributesEntityGetByIdBusinessTransactionInputGenerated()
        {
        }
        #endregion
    }
	/// <summary>
	/// Hand-written subclass of the generated input; Id and GetAuditFields come from the base.
	/// </summary>
	public class NonPersistedAttributesEntityGetByIdBusinessTransactionInput : NonPersistedAttributesEntityGetByIdBusinessTransactionInputGenerated
	{
		#region Constructors

	
		/// <summary>
		/// Id defaults to 0 and GetAuditFields to null; both are sent to GetById exactly as they
		/// are.
		/// </summary>
		public NonPersistedAttributesEntityGetByIdBusinessTransactionInput ():base()
		{
            
		}
		#endregion
    }
}
#endregion
