using System.Runtime.Serialization;
using AlraBex.Services.Contracts.ViewElements.Generated;

namespace AlraBex.Services.Contracts.ViewElements
{
	/// <summary>
	/// InitMVCViewWallTestsModelResponseMessage: the hand-written part; members come from <see cref="InitMVCViewWallTestsModelResponseMessageGenerated"/>.
	/// </summary>
	[DataContract]
	public partial class InitMVCViewWallTestsModelResponseMessage : InitMVCViewWallTestsModelResponseMessageGenerated
	{
	}
}
