using System;

using Fenlalio.CommonLibrary.BusinessTransactions;

namespace AlraBex.Entities.Test.BusinessTransactions
{
    #region AlraBex.Test.PrimitiveAttributesEntityGetById
    ///<summary>
    /// The response for the Output class of the Business transaction "PrimitiveAttributesEntityGetById" wihch can be found in the GeneratedModels/MRDModel/MRDModel.ms file.     
    ///<para>Description: "Gets a Primitive attributes Entity record by its Id.".</para>
    /// <para>Version: 2.6</para>
    /// <para>This class was generated automatically, do not change by hand. Any changes made to the model should be done by updating the 
    /// model in the suite applicaton - IMPORTANT!</para>
    /// </summary>
    ///
	public class PrimitiveAttributesEntityGetByIdBusinessTransactionOuputGenerated : BusinessTransactionOutput
    {
        #region Properties
        
        /// <summary>
        /// Gets or sets the QueryResult parameter.
        /// <para>Description: "Gets a Primitive attributes Entity record by its Id.".</para> 
        /// <para>Format: PrimitiveAttributesEntity</para>
        /// </summary>
        public PrimitiveAttributesEntity QueryResult { get; set; } 
        #endregion

        #region Constructors
        
        ///<summary>
		/// Constructor for the Output class of the Business transaction "PrimitiveAttributesEntityGetById". </summary>
        ///
        public PrimitiveAttributesEntityGetByIdBusinessTransactionOuputGenerated()
        {
        }
        #endregion
    }
	/// <summary>
	/// Hand-written subclass of the generated output for a single PrimitiveAttributesEntity.
	/// </summary>
	public class PrimitiveAttributesEntityGetByIdBusinessTransactionOuput : PrimitiveAttributesEntityGetByIdBusinessTransactionOuputGenerated
	{
		#region Constructors

	
		/// <summary>
		/// QueryResult takes whatever GetById returns.
		/// </summary>
		public PrimitiveAttributesEntityGetByIdBusinessTransactionOuput ():base()
		{
            
		}
		#endregion
    }
}
#endregion
