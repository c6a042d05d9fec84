using System.Runtime.Serialization;
using AlraBex.Services.Contracts.Test.Generated;

namespace AlraBex.Services.Contracts.Test
{
	/// <summary>
	/// InitActionsSampleModelResponseMessage: the hand-written part; members come from <see cref="InitActionsSampleModelResponseMessageGenerated"/>.
	/// </summary>
	[DataContract]
	public partial class InitActionsSampleModelResponseMessage : InitActionsSampleModelResponseMessageGenerated
	{
	}
}
