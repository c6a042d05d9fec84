// Stand-in for the framework's list data contract (Fenlalio.CommonLibrary.SOA.CustomListDataContract<T>):
// a list of data contracts sent through a service, with the flag that more items follow.
using System.Runtime.Serialization;
using Fenlalio.CommonLibrary.Collections;

namespace Fenlalio.CommonLibrary.SOA
{
    [DataContract(Namespace = "http://fenlalio/commonlibrary/soa")]
    public class CustomListDataContract<T>
    {
        [DataMember]
        public CustomList<T> Items { get; set; }

        [DataMember]
        public bool HasMoreEntities { get; set; }

        /// <summary>The number of items held (0 while Items is not set).</summary>
        public int Count
        {
            get { return Items == null ? 0 : Items.Count; }
        }

        /// <summary>Adds an item to Items (which must be set first).</summary>
        public void Add(T item)
        {
            Items.Add(item);
        }
    }
}
