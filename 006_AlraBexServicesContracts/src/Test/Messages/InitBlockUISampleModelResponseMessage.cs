using System.Runtime.Serialization;
using AlraBex.Services.Contracts.Test.Generated;

namespace AlraBex.Services.Contracts.Test
{
	/// <summary>
	/// InitBlockUISampleModelResponseMessage: the hand-written part; members come from <see cref="InitBlockUISampleModelResponseMessageGenerated"/>.
	/// </summary>
	[DataContract]
	public partial class InitBlockUISampleModelResponseMessage : InitBlockUISampleModelResponseMessageGenerated
	{
	}
}
