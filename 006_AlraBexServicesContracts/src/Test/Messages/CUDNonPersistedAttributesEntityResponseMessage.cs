using System.Runtime.Serialization;
using AlraBex.Services.Contracts.Test.Generated;

namespace AlraBex.Services.Contracts.Test
{
	/// <summary>
	/// CUDNonPersistedAttributesEntityResponseMessage: the hand-written part; members come from <see cref="CUDNonPersistedAttributesEntityResponseMessageGenerated"/>.
	/// </summary>
	[DataContract]
	public partial class CUDNonPersistedAttributesEntityResponseMessage : CUDNonPersistedAttributesEntityResponseMessageGenerated
	{
	}
}
