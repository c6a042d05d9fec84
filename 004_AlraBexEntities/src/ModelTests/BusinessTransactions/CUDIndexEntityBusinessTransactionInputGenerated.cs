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
	/// Represents the generated input parameter for the CUDIndexEntity business transaction.
	/// </summary>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("Progress MDA Engine","1.0.0.0")]
	public class CUDIndexEntityBusinessTransactionInputGenerated
	{
		#region Constructors
        public CUDIndexEntityBusinessTransactionInputGenerated() 
        { 

        }
		#endregion

        public CustomList<IndexEntity> EntitiesToCreate { get; set; }

        public CustomList<IndexEntity> EntitiesToUpdate { get; set; }

        public CustomList<long> EntitiesToDelete { get; set; }

    }



    /// <summary>
    /// Represents the input parameter for the CUDIndexEntity business transaction.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Progress MDA Engine","1.0.0.0")]
    public partial class CUDIndexEntityBusinessTransactionInput : CUDIndexEntityBusinessTransactionInputGenerated
    {
		#region Constructors
        public CUDIndexEntityBusinessTransactionInput() 
            :base()
        {

        }
		#endregion
    }
}
