using System;

namespace AlraBex.Entities.Test.BusinessTransactions
{
    #region AlraBex.Test.PrefixSegmentationGetAll
    ///<summary>
    /// The parameters for the Input class of the Business transaction "PrefixSegmentationGetAll" wihch can be found in the GeneratedModels/MRDModel/MRDModel.ms file.     
    ///<para>Description: "Gets all PrefixSegmentation records".</para>
    /// <para>Version: 2.6</para>
    /// <para>This class was generated automatically, do not change by hand. Any changes made to the model should be done by updating the 
    /// model in the suite applicaton - IMPORTANT!</para>
    /// </summary>
    ///
	public class PrefixSegmentationGetAllBusinessTransactionInputGenerated
    {
        #region Properties
        
        /// <summary>
        /// Gets or sets the GetAuditFields parameter.
        /// <para>Description: "Defines if audit fields are retreived".</para>
        /// <para>Format: Boolean Nullable</para>
        /// </summary>
        public System.Nullable<Boolean> GetAuditFields { get; set; }
        #endregion

        #region Constructors
        
        ///<summary>
		/// Constructor for the Input class of the Business transaction "PrefixSegmentationGetAll". </summary>
        ///
        public PrefixSegmentationGetAllBusinessTransactionInputGenerated()
        {
        }
        #endregion
    }
	/// <summary>
	/// Hand-written subclass of the generated input; GetAuditFields is inherited.
	/// </summary>
	public class PrefixSegmentationGetAllBusinessTransactionInput : PrefixSegmentationGetAllBusinessTransactionInputGenerated
	{
		#region Constructors

	
		/// <summary>
		/// GetAuditFields defaults to null and is passed to the repository unchanged.
		/// </summary>
		public PrefixSegmentationGetAllBusinessTransactionInput ():base()
		{
            
		}
		#endregion
    }
}
#endregion
