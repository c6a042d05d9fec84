using System.Runtime.Serialization;
using AlraBex.Services.Contracts.Test.Generated;

namespace AlraBex.Services.Contracts.Test
{
	/// <summary>
	/// MessageFromDBQueryResultSetDataContract: the hand-written part; members come from <see cref="MessageFromDBQueryResultSetDataContractGenerated"/>.
	/// </summary>
	[DataContract]
	public partial class MessageFromDBQueryResultSetDataContract : MessageFromDBQueryResultSetDataContractGenerated
	{
	}
}
