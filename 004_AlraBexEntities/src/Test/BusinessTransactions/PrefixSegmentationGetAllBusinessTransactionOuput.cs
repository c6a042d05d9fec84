using System;
using System.Collections.Generic;

using Fenlalio.CommonLibrary.BusinessTransactions;

namespace AlraBex.Entities.Test.BusinessTransactions
{
    #region AlraBex.Test.PrefixSegmentationGetAll
    ///<summary>
    /// The response for the Output class of the Business transaction "PrefixSegmentationGetAll" wihch can be found in the GeneratedModels/MRDModel/MRDModel.ms file.     
    ///<para>Description: "Gets all PrefixSegmentation records".</para>
    /// <para>Version: 2.6</para>
    /// <para>This class was generated automatically, do not change by hand. Any changes made to the model should be done by updating the 
    /// model in the suite applicaton - IMPORTANT!</para>
    /// </summary>
    ///
	public class PrefixSegmentationGetAllBusinessTransactionOuputGenerated : BusinessTransactionOutput
    {
        #region Properties
        
        /// <summary>
        /// Gets or sets the QueryResult parameter.
        /// <para>Description: "Gets all PrefixSegmentation records".</para> 
        /// <para>Format: PrefixSegmentation List</para>
        /// </summary>
        public Fenlalio.CommonLibrary.Collections.CustomList<PrefixSegmentation> QueryResult { get; set; } 
        #endregion

        #region Constructors
        
        ///<summary>
		/// Constructor for the Output class of the Business transaction "PrefixSegmentationGetAll". </summary>
        ///
        public PrefixSegmentationGetAllBusinessTransactionOuputGenerated()
        {
        }
        #endregion
    }
	/// <summary>
	/// Hand-written subclass of the generated output for the PrefixSegmentation list.
	/// </summary>
	public class PrefixSegmentationGetAllBusinessTransactionOuput : PrefixSegmentationGetAllBusinessTransactionOuputGenerated
	{
		#region Constructors

	
		/// <summary>
		/// QueryResult stays null until ExecuteInternal sets it.
		/// </summary>
		public PrefixSegmentationGetAllBusinessTransactionOuput ():base()
		{
            
		}
		#endregion
    }
}
#endregion
