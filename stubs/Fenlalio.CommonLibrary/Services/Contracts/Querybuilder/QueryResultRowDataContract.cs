// Stand-in for the framework's query result row data contract (Fenlalio.CommonLibrary.Services.Contracts.Querybuilder.QueryResultRowDataContract), as the AlraBex
// services return it; the framework's models adapters read it.
using System.Runtime.Serialization;
using Fenlalio.CommonLibrary.Collections;

namespace Fenlalio.CommonLibrary.Services.Contracts.Querybuilder
{
    [DataContract(Namespace = "http://fenlalio/commonlibrary/services")]
    public class QueryResultRowDataContract
    {
        /// <summary>The row's values as text, one per column, in the columns' order (null for NULL).</summary>
        [DataMember]
        public CustomList<string> Values { get; set; }
    }
}
