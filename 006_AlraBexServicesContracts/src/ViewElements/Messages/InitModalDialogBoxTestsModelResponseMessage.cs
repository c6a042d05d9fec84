using System.Runtime.Serialization;
using AlraBex.Services.Contracts.ViewElements.Generated;

namespace AlraBex.Services.Contracts.ViewElements
{
	/// <summary>
	/// InitModalDialogBoxTestsModelResponseMessage: the hand-written part; members come from <see cref="InitModalDialogBoxTestsModelResponseMessageGenerated"/>.
	/// </summary>
	[DataContract]
	public partial class InitModalDialogBoxTestsModelResponseMessage : InitModalDialogBoxTestsModelResponseMessageGenerated
	{
	}
}
