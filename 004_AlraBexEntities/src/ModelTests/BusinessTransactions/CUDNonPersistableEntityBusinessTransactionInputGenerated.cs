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
	/// Represents the generated input parameter for the CUDNonPersistableEntity business transaction.
	/// </summary>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("Progress MDA Engine","1.0.0.0")]
	public class CUDNonPersistableEntityBusinessTransactionInputGenerated
	{
		#region Constructors
        public CUDNonPersistableEntityBusinessTransactionInputGenerated() 
        { 

        }
		#endregion

        public CustomList<NonPersistableEntity> EntitiesToCreate { get; set; }

        public CustomList<NonPersistableEntity> EntitiesToUpdate { get; set; }

        public CustomList<long> EntitiesToDelete { get; set; }

    }



    /// <summary>
    /// Represents the input parameter for the CUDNonPersistableEntity business transaction.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Progress MDA Engine","1.0.0.0")]
    public partial class CUDNonPersistableEntityBusinessTransactionInput : CUDNonPersistableEntityBusinessTransactionInputGenerated
    {
		#region Constructors
        public CUDNonPersistableEntityBusinessTransactionInput() 
            :base()
        {

        }
		#endregion
    }
}
