// Stand-in for the common business categorization data contract (NextWay.CommonBusiness.Services.Contracts.Categories):
// the category an entity refers to, by id, as it travels in a service message.
using System.Runtime.Serialization;

namespace NextWay.CommonBusiness.Services.Contracts.Categories
{
	[DataContract(Namespace = "http://nextway/commonbusiness/categories")]
	public class CategorizationDataContract
	{
		[DataMember]
		public long Id { get; set; }
	}
}
