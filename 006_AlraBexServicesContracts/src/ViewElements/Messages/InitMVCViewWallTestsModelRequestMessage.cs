using Fenlalio.Translator.Services.Contracts.Core;
using System.Runtime.Serialization;
using AlraBex.Services.Contracts.ViewElements.Generated;

namespace AlraBex.Services.Contracts.ViewElements
{
	/// <summary>
	/// InitMVCViewWallTestsModelRequestMessage: the hand-written part; members come from <see cref="InitMVCViewWallTestsModelRequestMessageGenerated"/>.
	/// </summary>
	[DataContract]
	public partial class InitMVCViewWallTestsModelRequestMessage : InitMVCViewWallTestsModelRequestMessageGenerated
	{
		/// <summary>
		/// Initializes a new instance for the given caller.
		/// </summary>
		/// <param name="Caller">Who makes the request.</param>
		public InitMVCViewWallTestsModelRequestMessage(IRequestCaller Caller)
			: base(Caller)
		{
		}
	}
}
