using Fenlalio.Translator.Services.Contracts.Core;
using System.Runtime.Serialization;
using AlraBex.Services.Contracts.Test.Generated;

namespace AlraBex.Services.Contracts.Test
{
	/// <summary>
	/// InitServiceTestsModelRequestMessage: the hand-written part; members come from <see cref="InitServiceTestsModelRequestMessageGenerated"/>.
	/// </summary>
	[DataContract]
	public partial class InitServiceTestsModelRequestMessage : InitServiceTestsModelRequestMessageGenerated
	{
		/// <summary>
		/// Initializes a new instance for the given caller.
		/// </summary>
		/// <param name="Caller">Who makes the request.</param>
		public InitServiceTestsModelRequestMessage(IRequestCaller Caller)
			: base(Caller)
		{
		}
	}
}
