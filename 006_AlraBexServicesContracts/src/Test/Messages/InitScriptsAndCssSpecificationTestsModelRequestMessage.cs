using Fenlalio.Translator.Services.Contracts.Core;
using System.Runtime.Serialization;
using AlraBex.Services.Contracts.Test.Generated;

namespace AlraBex.Services.Contracts.Test
{
	/// <summary>
	/// InitScriptsAndCssSpecificationTestsModelRequestMessage: the hand-written part; members come from <see cref="InitScriptsAndCssSpecificationTestsModelRequestMessageGenerated"/>.
	/// </summary>
	[DataContract]
	public partial class InitScriptsAndCssSpecificationTestsModelRequestMessage : InitScriptsAndCssSpecificationTestsModelRequestMessageGenerated
	{
		/// <summary>
		/// Initializes a new instance for the given caller.
		/// </summary>
		/// <param name="Caller">Who makes the request.</param>
		public InitScriptsAndCssSpecificationTestsModelRequestMessage(IRequestCaller Caller)
			: base(Caller)
		{
		}
	}
}
