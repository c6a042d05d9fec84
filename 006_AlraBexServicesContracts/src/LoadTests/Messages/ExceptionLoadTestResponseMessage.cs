using System.Runtime.Serialization;
using AlraBex.Services.Contracts.LoadTests.Generated;

namespace AlraBex.Services.Contracts.LoadTests
{
	/// <summary>
	/// ExceptionLoadTestResponseMessage: the hand-written part; members come from <see cref="ExceptionLoadTestResponseMessageGenerated"/>.
	/// </summary>
	[DataContract]
	public partial class ExceptionLoadTestResponseMessage : ExceptionLoadTestResponseMessageGenerated
	{
	}
}
