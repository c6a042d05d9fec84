using Fenlalio.Translator.Services.Contracts.Core;
using System.Runtime.Serialization;
using AlraBex.Services.Contracts.Test.Generated;

namespace AlraBex.Services.Contracts.Test
{
	/// <summary>
	/// NonPersistedAttributesEntityGetByIdRequestMessage: the hand-written part; members come from <see cref="NonPersistedAttributesEntityGetByIdRequestMessageGenerated"/>.
	/// </summary>
	[DataContract]
	public partial class NonPersistedAttributesEntityGetByIdRequestMessage : NonPersistedAttributesEntityGetByIdRequestMessageGenerated
	{
		/// <summary>
		/// Initializes a new instance for the given caller.
		/// </summary>
		/// <param name="Caller">Who makes the request.</param>
		public NonPersistedAttributesEntityGetByIdRequestMessage(IRequestCaller Caller)
			: base(Caller)
		{
		}
	}
}
