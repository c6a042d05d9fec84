using System.Runtime.Serialization;
using AlraBex.Services.Contracts.ModelTests.Generated;

namespace AlraBex.Services.Contracts.ModelTests
{
	/// <summary>
	/// IndexEntityGetByIdResponseMessage: the hand-written part; members come from <see cref="IndexEntityGetByIdResponseMessageGenerated"/>.
	/// </summary>
	[DataContract]
	public partial class IndexEntityGetByIdResponseMessage : IndexEntityGetByIdResponseMessageGenerated
	{
	}
}
