using Fenlalio.Translator.Services.Contracts.Core;
using System.Runtime.Serialization;
using AlraBex.Services.Contracts.Test.Generated;

namespace AlraBex.Services.Contracts.Test
{
	/// <summary>
	/// InitTextBoxModelRequestMessage: the hand-written part; members come from <see cref="InitTextBoxModelRequestMessageGenerated"/>.
	/// </summary>
	[DataContract]
	public partial class InitTextBoxModelRequestMessage : InitTextBoxModelRequestMessageGenerated
	{
		/// <summary>
		/// Initializes a new instance for the given caller.
		/// </summary>
		/// <param name="Caller">Who makes the request.</param>
		public InitTextBoxModelRequestMessage(IRequestCaller Caller)
			: base(Caller)
		{
		}
	}
}
