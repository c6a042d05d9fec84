using System;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.ReferenceData.Entities;
using Fenlalio.ReferenceData.Entities.Client;
using Fenlalio.CommonLibrary.EntitiesBase;
using Fenlalio.CommonLibrary.Common;

namespace AlraBex.Entities.ModelTests.BusinessTransactions 
{
	/// <summary>
	/// Represents the generated output parameter for the CUDCompositeEntity business transaction.
	/// </summary>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("Progress MDA Engine","1.0.0.0")]
	public class CUDCompositeEntityBusinessTransactionOuputGenerated : BusinessTransactionOutput
	{
		#region Constructors
		#endregion

        public CustomList<CompositeEntity> CreatedEntities { get; set; }

        public CustomList<CompositeEntity> UpdatedEntities { get; set; }

    }



    /// <summary>
    /// Represents the output parameter for the CUDCompositeEntity business transaction.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Progress MDA Engine","1.0.0.0")]
    public partial class CUDCompositeEntityBusinessTransactionOuput : CUDCompositeEntityBusinessTransactionOuputGenerated
    {
		#region Constructors
        public CUDCompositeEntityBusinessTransactionOuput() 
            :base()
        {

        }
		#endregion
    }
}
