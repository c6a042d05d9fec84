using Fenlalio.Translator.Services.Contracts.Core;
using System.Runtime.Serialization;
using AlraBex.Services.Contracts.ModelTests.Generated;

namespace AlraBex.Services.Contracts.ModelTests
{
	/// <summary>
	/// IndexEntityGetByIdRequestMessage: the hand-written part; members come from <see cref="IndexEntityGetByIdRequestMessageGenerated"/>.
	/// </summary>
	[DataContract]
	public partial class IndexEntityGetByIdRequestMessage : IndexEntityGetByIdRequestMessageGenerated
	{
		/// <summary>
		/// Initializes a new instance for the given caller.
		/// </summary>
		/// <param name="Caller">Who makes the request.</param>
		public IndexEntityGetByIdRequestMessage(IRequestCaller Caller)
			: base(Caller)
		{
		}
	}
}
