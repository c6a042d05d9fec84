// Stand-in for the common business categorization data contract (NextWay.CommonBusiness.Services.Contracts.Categories):
// a category (id, code and name) as it travels in a service message.
using System.Runtime.Serialization;

namespace NextWay.CommonBusiness.Services.Contracts.Categories
{
	[DataContract(Namespace = "http://nextway/commonbusiness/categories")]
	public class CategorizationDataContract
	{
		[DataMember]
		public long Id { get; set; }

		[DataMember]
		public string Code { get; set; }

		[DataMember]
		public string Name { get; set; }
	}
}
