using Fenlalio.Translator.Services.Contracts.Core;
using System.Runtime.Serialization;
using AlraBex.Services.Contracts.ViewElements.Generated;

namespace AlraBex.Services.Contracts.ViewElements
{
	/// <summary>
	/// InitViewElementsPerformanceTestsModelRequestMessage: the hand-written part; members come from <see cref="InitViewElementsPerformanceTestsModelRequestMessageGenerated"/>.
	/// </summary>
	[DataContract]
	public partial class InitViewElementsPerformanceTestsModelRequestMessage : InitViewElementsPerformanceTestsModelRequestMessageGenerated
	{
		/// <summary>
		/// Initializes a new instance for the given caller.
		/// </summary>
		/// <param name="Caller">Who makes the request.</param>
		public InitViewElementsPerformanceTestsModelRequestMessage(IRequestCaller Caller)
			: base(Caller)
		{
		}
	}
}
