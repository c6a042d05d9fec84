// Stand-in for the framework's aggregation list data contract (Fenlalio.CommonLibrary.SOA.AggregationListDataContract):
// the ids added to and removed from an aggregation list, as sent through a service.
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Fenlalio.CommonLibrary.SOA
{
    [DataContract(Namespace = "http://fenlalio/commonlibrary/soa")]
    public class AggregationListDataContract
    {
        public AggregationListDataContract()
        {
            NewAggregationIds = new List<long>();
            RemovedAggregationIds = new List<long>();
        }

        /// <summary>The ids added to the list.</summary>
        [DataMember]
        public List<long> NewAggregationIds { get; set; }

        /// <summary>The ids removed from the list.</summary>
        [DataMember]
        public List<long> RemovedAggregationIds { get; set; }
    }
}
