using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.SOA;

using AlraBex.Services.Contracts;

namespace AlraBex.Services.Implementation
{
	/// <summary>
	/// Base of the services: builds a business transaction's application, session and process info
	/// from the request's caller and runs the transaction.
	/// </summary>
	public abstract class ServiceImplementationBase
	{
		/// <summary>
		/// The application the request is made from.
		/// </summary>
		protected virtual ApplicationInfo GetApplicationInfo(RequestMessageBase request)
		{
			RequestMessageInfo caller = request.MessageInfo ?? new RequestMessageInfo();
			return new ApplicationInfo { ApplicationName = caller.ApplicationName.ToString() };
		}

		/// <summary>
		/// The session of the caller: its user, company and language.
		/// </summary>
		protected virtual SessionInfo GetSessionInfo(RequestMessageBase request)
		{
			RequestMessageInfo caller = request.MessageInfo ?? new RequestMessageInfo();
			return new SessionInfo { UserCode = caller.UserCode, CompanyCode = caller.CompanyCode, LanguageCode = caller.LanguageCode };
		}

		/// <summary>
		/// A new process for the request.
		/// </summary>
		protected virtual ProcessInfo GetProcessInfo(RequestMessageBase request)
		{
			return new ProcessInfo();
		}

		/// <summary>
		/// Runs the business transaction after the before-execution hook; a fault it throws reaches
		/// the client.
		/// </summary>
		protected virtual void Execute(RequestMessageBase request, BusinessTransaction businessTransaction)
		{
			OnBeforeExecute(request, businessTransaction);
			businessTransaction.Execute();
		}

		/// <summary>
		/// Called before a business transaction runs, to put values into its context.
		/// </summary>
		protected virtual void OnBeforeExecute(RequestMessageBase request, BusinessTransaction businessTransaction)
		{
		}
	}
}
