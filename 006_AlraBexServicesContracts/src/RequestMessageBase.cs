using System.Runtime.Serialization;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.Translator.Services.Contracts.Core;

namespace AlraBex.Services.Contracts
{
	/// <summary>
	/// Base of every request message: carries who makes the request (application, company, user and
	/// language) to the service, which runs the business transaction for that caller.
	/// </summary>
	[DataContract]
	public abstract partial class RequestMessageBase
	{
		/// <summary>
		/// Initializes a new instance for the given caller.
		/// </summary>
		/// <param name="Caller">Who makes the request.</param>
		protected RequestMessageBase(IRequestCaller Caller)
		{
			this.MessageInfo = Caller as RequestMessageInfo;
			if (this.MessageInfo == null && Caller != null)
			{
				this.MessageInfo = new RequestMessageInfo
				{
					ApplicationName = Caller.GetApplicationName(),
					CompanyCode = Caller.GetCompanyCode(),
					UserCode = Caller.GetUserCode(),
					LanguageCode = Caller.GetLanguageCode()
				};
			}
		}

		/// <summary>
		/// Gets or sets who makes the request.
		/// </summary>
		[DataMember]
		public RequestMessageInfo MessageInfo { get; set; }
	}
}
