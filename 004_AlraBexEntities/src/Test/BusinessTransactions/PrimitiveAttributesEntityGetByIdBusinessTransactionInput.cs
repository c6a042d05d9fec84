using System;

namespace AlraBex.Entities.Test.BusinessTransactions
{
    #region AlraBex.Test.PrimitiveAttributesEntityGetById
    ///<summary>
    /// The parameters for the Input class of the Business transaction "PrimitiveAttributesEntityGetById" wihch can be found in the GeneratedModels/MRDModel/MRDModel.ms file.     
    ///<para>Description: "Gets a Primitive attributes Entity record by its Id.".</para>
    /// <para>Version: 2.6</para>
    /// <para>This class was generated automatically, do not change by hand. Any changes made to the model should be done by updating the 
    /// model in the suite applicaton - IMPORTANT!</para>
    /// </summary>
    ///
	public class PrimitiveAttributesEntityGetByIdBusinessTransactionInputGenerated
    {
        #region Properties
        
        /// <summary>
        /// Gets or sets the Id parameter.
        /// <para>Description: "The unique identifier of Primitive attributes Entity in the database".</para> 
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
		/// Constructor for the Input class of the Business transaction "PrimitiveAttributesEntityGetById". </summary>
        ///
        public PrimitiveAttributesEntityGetByIdBusinessTransactionInputGenerated()
        {
        }
        #endregion
    }
	/// <summary>
	/// Hand-written subclass of the generated input; Id and GetAuditFields are inherited.
	/// </summary>
	public class PrimitiveAttributesEntityGetByIdBusinessTransactionInput : PrimitiveAttributesEntityGetByIdBusinessTransactionInputGenerated
	{
		#region Constructors

	
		/// <summary>
		/// Id defaults to 0 and GetAuditFields to null.
		/// </summary>
		public PrimitiveAttributesEntityGetByIdBusinessTransactionInput ():base()
		{
            
		}
		#endregion
    }
}
#endregion
