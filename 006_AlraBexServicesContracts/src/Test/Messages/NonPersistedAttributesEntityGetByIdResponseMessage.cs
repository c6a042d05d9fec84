using System.Runtime.Serialization;
using AlraBex.Services.Contracts.Test.Generated;

namespace AlraBex.Services.Contracts.Test
{
	/// <summary>
	/// NonPersistedAttributesEntityGetByIdResponseMessage: the hand-written part; members come from <see cref="NonPersistedAttributesEntityGetByIdResponseMessageGenerated"/>.
	/// </summary>
	[DataContract]
	public partial class NonPersistedAttributesEntityGetByIdResponseMessage : NonPersistedAttributesEntityGetByIdResponseMessageGenerated
	{
	}
}
