#region using directives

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
    /// Models the "QuickSearchQueryParameters" which is the wrapper of all the input parameters of the QuickSearch Proc
    /// </summary>
    public class QuickSearchQueryParameters : Fenlalio.CommonLibrary.Entities.BaseEntity4Search
    {
        #region Properties

        /// <summary>
        /// Gets or sets the SearchCriteria of the QuickSearch search criteria class
        /// </summary>
        [System.Diagnostics.DebuggerBrowsableAttribute(DebuggerBrowsableState.Collapsed)]
        public string SearchCriteria
        { get; set; }
    
        /// <summary>
        /// Gets or sets the EnumAtt of the QuickSearch search criteria class
        /// </summary>
        [System.Diagnostics.DebuggerBrowsableAttribute(DebuggerBrowsableState.Collapsed)]
        public AlraBex.Entities.Test.EnumAttributeEnum EnumAtt
        { get; set; }
    
        #endregion
    }

}
