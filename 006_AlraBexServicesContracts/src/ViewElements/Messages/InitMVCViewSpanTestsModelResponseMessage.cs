using System.Runtime.Serialization;
using AlraBex.Services.Contracts.ViewElements.Generated;

namespace AlraBex.Services.Contracts.ViewElements
{
	/// <summary>
	/// InitMVCViewSpanTestsModelResponseMessage: the hand-written part; members come from <see cref="InitMVCViewSpanTestsModelResponseMessageGenerated"/>.
	/// </summary>
	[DataContract]
	public partial class InitMVCViewSpanTestsModelResponseMessage : InitMVCViewSpanTestsModelResponseMessageGenerated
	{
	}
}
