using System.Runtime.Serialization;
using AlraBex.Services.Contracts.ModelTests.Generated;

namespace AlraBex.Services.Contracts.ModelTests
{
	/// <summary>
	/// CUDIndexEntityResponseMessage: the hand-written part; members come from <see cref="CUDIndexEntityResponseMessageGenerated"/>.
	/// </summary>
	[DataContract]
	public partial class CUDIndexEntityResponseMessage : CUDIndexEntityResponseMessageGenerated
	{
	}
}
