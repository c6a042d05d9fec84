using System.Runtime.Serialization;
using AlraBex.Services.Contracts.Test.Generated;

namespace AlraBex.Services.Contracts.Test
{
	/// <summary>
	/// InitScriptsAndCssSpecificationTestsModelResponseMessage: the hand-written part; members come from <see cref="InitScriptsAndCssSpecificationTestsModelResponseMessageGenerated"/>.
	/// </summary>
	[DataContract]
	public partial class InitScriptsAndCssSpecificationTestsModelResponseMessage : InitScriptsAndCssSpecificationTestsModelResponseMessageGenerated
	{
	}
}
