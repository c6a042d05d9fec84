using System.Data.SqlClient;
using System.Data.Common;
using Microsoft.SqlServer.Server;
using Fenlalio.CommonLibrary;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.Exceptions;

namespace AlraBex.Entities.Test
{
    /// <summary>
    /// Data access layer for CloneCompositionEntity4
    /// </summary>
    public class CloneCompositionEntity4Repository : CloneCompositionEntity4RepositoryGenerated
    {
        #region Constructors
        /// <summary>
        /// This class will operate using the Database with the specified name
        /// </summary>
        /// <param name="databaseName"></param>
        public CloneCompositionEntity4Repository(string databaseName) 
            : base(databaseName) 
        {
        }
        #endregion
    }
}
