using Fenlalio.Translator.Services.Contracts.Core;
using System.Runtime.Serialization;
using AlraBex.Services.Contracts.ViewElements.Generated;

namespace AlraBex.Services.Contracts.ViewElements
{
	/// <summary>
	/// InitMVCViewSpanTestsModelRequestMessage: the hand-written part; members come from <see cref="InitMVCViewSpanTestsModelRequestMessageGenerated"/>.
	/// </summary>
	[DataContract]
	public partial class InitMVCViewSpanTestsModelRequestMessage : InitMVCViewSpanTestsModelRequestMessageGenerated
	{
		/// <summary>
		/// Initializes a new instance for the given caller.
		/// </summary>
		/// <param name="Caller">Who makes the request.</param>
		public InitMVCViewSpanTestsModelRequestMessage(IRequestCaller Caller)
			: base(Caller)
		{
		}
	}
}
