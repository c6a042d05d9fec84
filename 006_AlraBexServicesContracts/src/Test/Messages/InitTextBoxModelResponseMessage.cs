using System.Runtime.Serialization;
using AlraBex.Services.Contracts.Test.Generated;

namespace AlraBex.Services.Contracts.Test
{
	/// <summary>
	/// InitTextBoxModelResponseMessage: the hand-written part; members come from <see cref="InitTextBoxModelResponseMessageGenerated"/>.
	/// </summary>
	[DataContract]
	public partial class InitTextBoxModelResponseMessage : InitTextBoxModelResponseMessageGenerated
	{
	}
}
