using System.Collections;
using System.Collections.Generic;
using System.Data.SqlClient;
using Microsoft.SqlServer.Server;
using Fenlalio.CommonLibrary;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.Exceptions;


namespace AlraBex.Entities.Test
{
    /// <summary>
    /// Bulk loader Delete structure for CloneCompositionEntity4
    /// </summary>
    public class CloneCompositionEntity4DeleteTable : DeleteTable
    {
        #region Constructors
        /// <summary/>
        public CloneCompositionEntity4DeleteTable(IEnumerable<long> items) : base(items)
        {
        }
        #endregion
    }
}
