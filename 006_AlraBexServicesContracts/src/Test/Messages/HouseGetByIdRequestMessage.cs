using Fenlalio.Translator.Services.Contracts.Core;
using System.Runtime.Serialization;
using AlraBex.Services.Contracts.Test.Generated;

namespace AlraBex.Services.Contracts.Test
{
	/// <summary>
	/// HouseGetByIdRequestMessage: the hand-written part; members come from <see cref="HouseGetByIdRequestMessageGenerated"/>.
	/// </summary>
	[DataContract]
	public partial class HouseGetByIdRequestMessage : HouseGetByIdRequestMessageGenerated
	{
		/// <summary>
		/// Initializes a new instance for the given caller.
		/// </summary>
		/// <param name="Caller">Who makes the request.</param>
		public HouseGetByIdRequestMessage(IRequestCaller Caller)
			: base(Caller)
		{
		}
	}
}
