using System;

namespace AlraBex.Entities.Test.BusinessTransactions
{
    #region AlraBex.Test.PrefixSegmentationGetById
    ///<summary>
    /// The parameters for the Input class of the Business transaction "PrefixSegmentationGetById" wihch can be found in the GeneratedModels/MRDModel/MRDModel.ms file.     
    ///<para>Description: "Gets a PrefixSegmentation record by its Id.".</para>
    /// <para>Version: 2.6</para>
    /// <para>This class was generated automatically, do not change by hand. Any changes made to the model should be done by updating the 
    /// model in the suite applicaton - IMPORTANT!</para>
    /// </summary>
    ///
	public class PrefixSegmentationGetByIdBusinessTransactionInputGenerated
    {
        #region Properties
        
        /// <summary>
        /// Gets or sets the Id parameter.
        /// <para>Description: "The unique identifier of PrefixSegmentation in the database".</para> 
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
		/// Constructor for the Input class of the Business transaction "PrefixSegmentationGetById". </summary>
        ///
        public PrefixSegmentationGetByIdBusinessTransactionInputGenerated()
        {
        }
        #endregion
    }
	/// <summary>
	/// Hand-written subclass of the generated input; Id and GetAuditFields are inherited.
	/// </summary>
	public class PrefixSegmentationGetByIdBusinessTransactionInput : PrefixSegmentationGetByIdBusinessTransactionInputGenerated
	{
		#region Constructors

	
		/// <summary>
		/// Id defaults to 0 and GetAuditFields to null until the caller sets them.
		/// </summary>
		public PrefixSegmentationGetByIdBusinessTransactionInput ():base()
		{
            
		}
		#endregion
    }
}
#endregion
