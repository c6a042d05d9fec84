using System.Runtime.Serialization;
using AlraBex.Services.Contracts.ViewElements.Generated;

namespace AlraBex.Services.Contracts.ViewElements
{
	/// <summary>
	/// InitDataSheetWidgetTestsModelResponseMessage: the hand-written part; members come from <see cref="InitDataSheetWidgetTestsModelResponseMessageGenerated"/>.
	/// </summary>
	[DataContract]
	public partial class InitDataSheetWidgetTestsModelResponseMessage : InitDataSheetWidgetTestsModelResponseMessageGenerated
	{
	}
}
