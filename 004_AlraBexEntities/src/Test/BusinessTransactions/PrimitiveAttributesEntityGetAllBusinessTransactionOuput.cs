using System;
using System.Collections.Generic;

using Fenlalio.CommonLibrary.BusinessTransactions;

namespace AlraBex.Entities.Test.BusinessTransactions
{
    #region AlraBex.Test.PrimitiveAttributesEntityGetAll
    ///<summary>
    /// The response for the Output class of the Business transaction "PrimitiveAttributesEntityGetAll" wihch can be found in the GeneratedModels/MRDModel/MRDModel.ms file.     
    ///<para>Description: "Gets all Primitive attributes Entity records".</para>
    /// <para>Version: 2.6</para>
    /// <para>This class was generated automatically, do not change by hand. Any changes made to the model should be done by updating the 
    /// model in the suite applicaton - IMPORTANT!</para>
    /// </summary>
    ///
	public class PrimitiveAttributesEntityGetAllBusinessTransactionOuputGenerated : BusinessTransactionOutput
    {
        #region Properties
        
        /// <summary>
        /// Gets or sets the QueryResult parameter.
        /// <para>Description: "Gets all Primitive attributes Entity records".</para> 
        /// <para>Format: PrimitiveAttributesEntity List</para>
        /// </summary>
        public Fenlalio.CommonLibrary.Collections.CustomList<PrimitiveAttributesEntity> QueryResult { get; set; } 
        #endregion

        #region Constructors
        
        ///<summary>
		/// Constructor for the Output class of the Business transaction "PrimitiveAttributesEntityGetAll". </summary>
        ///
        public PrimitiveAttributesEntityGetAllBusinessTransactionOuputGenerated()
        {
        }
        #endregion
    }
	/// <summary>
	/// Hand-written subclass of the generated output for the PrimitiveAttributesEntity list.
	/// </summary>
	public class PrimitiveAttributesEntityGetAllBusinessTransactionOuput : PrimitiveAttributesEntityGetAllBusinessTransactionOuputGenerated
	{
		#region Constructors

	
		/// <summary>
		/// QueryResult stays null until ExecuteInternal sets it.
		/// </summary>
		public PrimitiveAttributesEntityGetAllBusinessTransactionOuput ():base()
		{
            
		}
		#endregion
    }
}
#endregion
