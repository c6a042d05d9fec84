using System.Runtime.Serialization;
using AlraBex.Services.Contracts.Test.Generated;

namespace AlraBex.Services.Contracts.Test
{
	/// <summary>
	/// HouseGetByIdResponseMessage: the hand-written part; members come from <see cref="HouseGetByIdResponseMessageGenerated"/>.
	/// </summary>
	[DataContract]
	public partial class HouseGetByIdResponseMessage : HouseGetByIdResponseMessageGenerated
	{
	}
}
