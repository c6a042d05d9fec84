using System.Data.Common;
using System.Transactions;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.EntitiesBase;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.Exceptions;
using Fenlalio.CommonLibrary.Collections;
using System.Data.SqlClient;
using Microsoft.SqlServer.Server;
namespace AlraBex.Entities.Test
{
    /// <summary>
    /// Data repository class for <see cref="AllAttributesEntityMultipleChild"/> instances.
    /// </summary>
    public class AllAttributesEntityMultipleChildRepository : AllAttributesEntityMultipleChildRepositoryGenerated // mdastudio:generatedline(inherits)
    {
        #region Repositories
		// mdastudio:begincustomcode(repositories)
		// mdastudio:endcustomcode
        #endregion

        // mdastudio:begincustomcode(constructors)
        // mdastudio:endcustomcode
        
        #region constructors
        public AllAttributesEntityMultipleChildRepository(string databaseName) : base(databaseName) { } // mdastudio:generatedline(constructors)
        #endregion
  
        #region Hook Methods

        // mdastudio:begincustomcode(overridehookmethods, Override Hook Methods)
        // mdastudio:endcustomcode

        #endregion

        #region Dynamic Entity Lists

        #endregion

        // mdastudio:begincustomcode(additionalmethods, Additional Methods)
        // mdastudio:endcustomcode
    }
}
