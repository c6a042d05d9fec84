using Fenlalio.Translator.Services.Contracts.Core;
using System.Runtime.Serialization;
using AlraBex.Services.Contracts.ModelTests.Generated;

namespace AlraBex.Services.Contracts.ModelTests
{
	/// <summary>
	/// InitSimpleGen2EntityTestsModelRequestMessage: the hand-written part; members come from <see cref="InitSimpleGen2EntityTestsModelRequestMessageGenerated"/>.
	/// </summary>
	[DataContract]
	public partial class InitSimpleGen2EntityTestsModelRequestMessage : InitSimpleGen2EntityTestsModelRequestMessageGenerated
	{
		/// <summary>
		/// Initializes a new instance for the given caller.
		/// </summary>
		/// <param name="Caller">Who makes the request.</param>
		public InitSimpleGen2EntityTestsModelRequestMessage(IRequestCaller Caller)
			: base(Caller)
		{
		}
	}
}
