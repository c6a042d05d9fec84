using Fenlalio.Translator.Services.Contracts.Core;
using System.Runtime.Serialization;
using AlraBex.Services.Contracts.ModelTests.Generated;

namespace AlraBex.Services.Contracts.ModelTests
{
	/// <summary>
	/// CUDIndexEntityRequestMessage: the hand-written part; members come from <see cref="CUDIndexEntityRequestMessageGenerated"/>.
	/// </summary>
	[DataContract]
	public partial class CUDIndexEntityRequestMessage : CUDIndexEntityRequestMessageGenerated
	{
		/// <summary>
		/// Initializes a new instance for the given caller.
		/// </summary>
		/// <param name="Caller">Who makes the request.</param>
		public CUDIndexEntityRequestMessage(IRequestCaller Caller)
			: base(Caller)
		{
		}
	}
}
