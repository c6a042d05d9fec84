// Stand-in for the framework's query result column data contract (Fenlalio.CommonLibrary.Services.Contracts.Querybuilder.QueryResultColumnDataContract), as the AlraBex
// services return it; the framework's models adapters read it.
using System.Runtime.Serialization;

namespace Fenlalio.CommonLibrary.Services.Contracts.Querybuilder
{
    [DataContract(Namespace = "http://fenlalio/commonlibrary/services")]
    public class QueryResultColumnDataContract
    {
        /// <summary>The column's name in the query's result.</summary>
        [DataMember]
        public string Name { get; set; }

        /// <summary>The column's place in a row's values (0 first).</summary>
        [DataMember]
        public int Position { get; set; }
    }
}
