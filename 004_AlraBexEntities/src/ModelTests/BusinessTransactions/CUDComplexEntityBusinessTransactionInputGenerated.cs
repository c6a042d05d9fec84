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
	/// Represents the generated input parameter for the CUDComplexEntity business transaction.
	/// </summary>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("Progress MDA Engine","1.0.0.0")]
	public class CUDComplexEntityBusinessTransactionInputGenerated
	{
		#region Constructors
        public CUDComplexEntityBusinessTransactionInputGenerated() 
        { 

        }
		#endregion

        public CustomList<ComplexEntity> EntitiesToCreate { get; set; }

        public CustomList<ComplexEntity> EntitiesToUpdate { get; set; }

        public CustomList<long> EntitiesToDelete { get; set; }

    }



    /// <summary>
    /// Represents the input parameter for the CUDComplexEntity business transaction.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Progress MDA Engine","1.0.0.0")]
    public partial class CUDComplexEntityBusinessTransactionInput : CUDComplexEntityBusinessTransactionInputGenerated
    {
		#region Constructors
        public CUDComplexEntityBusinessTransactionInput() 
            :base()
        {

        }
		#endregion
    }
}
