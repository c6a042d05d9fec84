using System.ServiceModel;
using System.Xml;

using Fenlalio.CommonLibrary.BusinessTransactions;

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
			ApplicationInfo application = new ApplicationInfo();
			if (request.MessageInfo != null)
			{
				application.ApplicationName = request.MessageInfo.ApplicationName.ToString();
			}
			return application;
		}

		/// <summary>
		/// The session of the caller: its user, company and language (without a caller, the session's
		/// defaults: the system user and company of the settings).
		/// </summary>
		protected virtual SessionInfo GetSessionInfo(RequestMessageBase request)
		{
			SessionInfo session = new SessionInfo();
			if (request.MessageInfo != null)
			{
				session.UserCode = request.MessageInfo.UserCode;
				session.CompanyCode = request.MessageInfo.CompanyCode;
				session.LanguageCode = request.MessageInfo.LanguageCode;
			}
			return session;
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
			try
			{
				businessTransaction.Execute();
			}
			catch (FaultException<string> fault) when (XmlConvert.EncodeLocalName(fault.Code.Name) != fault.Code.Name)
			{
				// SOAP sends a fault code as an XML name, so a code such as "666" goes encoded
				// ("_x0036_66"; XmlConvert.DecodeName gives it back).
				throw new FaultException<string>(fault.Detail, fault.Reason, new FaultCode(XmlConvert.EncodeLocalName(fault.Code.Name), fault.Code.Namespace), fault.Action);
			}
		}

		/// <summary>
		/// Called before a business transaction runs, to put values into its context.
		/// </summary>
		protected virtual void OnBeforeExecute(RequestMessageBase request, BusinessTransaction businessTransaction)
		{
		}
	}
}
