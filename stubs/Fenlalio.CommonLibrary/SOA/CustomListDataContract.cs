// Stand-in for the framework's list data contract (Fenlalio.CommonLibrary.SOA.CustomListDataContract<T>):
// a list of data contracts sent through a service, with the flag that more items follow.
using System.Runtime.Serialization;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;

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

        /// <summary>True when the contract's items are the list (both null included).</summary>
        public static bool operator ==(CustomListDataContract<T> contract, BaseList<T> list)
        {
            return ReferenceEquals(contract, null) ? ReferenceEquals(list, null) : ReferenceEquals(contract.Items, list);
        }

        public static bool operator !=(CustomListDataContract<T> contract, BaseList<T> list)
        {
            return !(contract == list);
        }

        public override bool Equals(object obj)
        {
            return ReferenceEquals(this, obj);
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        /// <summary>Adds an item to Items (which must be set first).</summary>
        public void Add(T item)
        {
            Items.Add(item);
        }
    }
}
