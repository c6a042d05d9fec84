#region using directives

using System.Text;
using System.Data;
using System.Linq;
using System.Linq.Expressions;
using Microsoft.Practices.EnterpriseLibrary.Data;


using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.Collections;

using System.ServiceModel;
using System.CodeDom.Compiler;

using System.Diagnostics;

#endregion

namespace AlraBex.Entities.Test
{
    /// <summary>
    /// Models the result of the QuickSearch search
    /// </summary>
    public class QuickSearchQueryResultSetGenerated : Fenlalio.CommonLibrary.Entities.BaseEntity4Search, IFillable
    {
        #region Properties

        /// <summary>
        /// Gets or sets the Name of the QuickSearch result
        /// </summary>
        [System.Diagnostics.DebuggerBrowsableAttribute(DebuggerBrowsableState.Collapsed)]
        public virtual string Name
        { get; set; }
    
        /// <summary>
        /// Gets or sets the Id of the QuickSearch result
        /// </summary>
        [System.Diagnostics.DebuggerBrowsableAttribute(DebuggerBrowsableState.Collapsed)]
        public virtual long Id
        { get; set; }
    
        #endregion

        #region Methods

        /// <summary>
        /// Fills this instance with data from the input source
        /// </summary>
        /// <param name="dr">input datasource</param>
        public void Fill(System.Data.IDataReader dr)
        {
            // A NULL Name column leaves Name unchanged, so it stays null on a fresh result.
            // GetOrdinal throws if the result set has no column with this name, so the QuickSearch
            // procedure must always return both columns.
            if (!dr.IsDBNull(dr.GetOrdinal("Name")))
                Name = BaseEntity.GetString(dr, "Name");
            // A NULL Id column leaves Id at its default of 0 rather than failing, so callers
            // cannot tell a NULL id from a real id of 0.
            if (!dr.IsDBNull(dr.GetOrdinal("Id")))
                Id = BaseEntity.GetInt64(dr, "Id");
        }
    
        #endregion
    }

    /// <summary>
    /// Models the result of the QuickSearch search
    /// </summary>
    public class QuickSearchQueryResultSet : QuickSearchQueryResultSetGenerated
    {
    }
}
