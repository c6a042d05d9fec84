using Fenlalio.Translator.Services.Contracts.Core;
using System.Runtime.Serialization;
using AlraBex.Services.Contracts.ViewElements.Generated;

namespace AlraBex.Services.Contracts.ViewElements
{
	/// <summary>
	/// InitDataSheetWidgetTestsModelRequestMessage: the hand-written part; members come from <see cref="InitDataSheetWidgetTestsModelRequestMessageGenerated"/>.
	/// </summary>
	[DataContract]
	public partial class InitDataSheetWidgetTestsModelRequestMessage : InitDataSheetWidgetTestsModelRequestMessageGenerated
	{
		/// <summary>
		/// Initializes a new instance for the given caller.
		/// </summary>
		/// <param name="Caller">Who makes the request.</param>
		public InitDataSheetWidgetTestsModelRequestMessage(IRequestCaller Caller)
			: base(Caller)
		{
		}
	}
}
