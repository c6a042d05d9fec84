using Fenlalio.Translator.Services.Contracts.Core;
using System.Runtime.Serialization;
using AlraBex.Services.Contracts.ViewElements.Generated;

namespace AlraBex.Services.Contracts.ViewElements
{
	/// <summary>
	/// InitTextBoxPlaceHolderTestsModelRequestMessage: the hand-written part; members come from <see cref="InitTextBoxPlaceHolderTestsModelRequestMessageGenerated"/>.
	/// </summary>
	[DataContract]
	public partial class InitTextBoxPlaceHolderTestsModelRequestMessage : InitTextBoxPlaceHolderTestsModelRequestMessageGenerated
	{
		/// <summary>
		/// Initializes a new instance for the given caller.
		/// </summary>
		/// <param name="Caller">Who makes the request.</param>
		public InitTextBoxPlaceHolderTestsModelRequestMessage(IRequestCaller Caller)
			: base(Caller)
		{
		}
	}
}
