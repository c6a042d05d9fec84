using System.Runtime.Serialization;
using AlraBex.Services.Contracts.Test.Generated;

namespace AlraBex.Services.Contracts.Test
{
	/// <summary>
	/// InitAutoRefreshSampleModelResponseMessage: the hand-written part; members come from <see cref="InitAutoRefreshSampleModelResponseMessageGenerated"/>.
	/// </summary>
	[DataContract]
	public partial class InitAutoRefreshSampleModelResponseMessage : InitAutoRefreshSampleModelResponseMessageGenerated
	{
	}
}
