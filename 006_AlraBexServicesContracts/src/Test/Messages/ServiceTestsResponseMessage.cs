using System.Runtime.Serialization;
using AlraBex.Services.Contracts.Test.Generated;

namespace AlraBex.Services.Contracts.Test
{
	/// <summary>
	/// ServiceTestsResponseMessage: the hand-written part; members come from <see cref="ServiceTestsResponseMessageGenerated"/>.
	/// </summary>
	[DataContract]
	public partial class ServiceTestsResponseMessage : ServiceTestsResponseMessageGenerated
	{
	}
}
