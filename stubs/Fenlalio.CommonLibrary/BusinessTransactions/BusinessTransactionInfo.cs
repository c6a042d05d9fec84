// Stand-in for the framework's business transaction context objects (Fenlalio.CommonLibrary.BusinessTransactions:
// ApplicationInfo, SessionInfo, ProcessInfo, LoginUserRoleEnum, BusinessTransactionOutput). The session
// defaults to the sign-in stand-in: the system user and company of the settings.
using System;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.Common;

namespace Fenlalio.CommonLibrary.BusinessTransactions
{
	/// <summary>The role the signed-in user acts in.</summary>
	public enum LoginUserRoleEnum
	{
		User = 0,
		Administrator = 1,
		Substitute = 2
	}

	/// <summary>The calling application.</summary>
	[Serializable]
	public class ApplicationInfo
	{
		public string ApplicationName { get; set; }

		/// <summary>The caller's date and time (now when not given).</summary>
		public DateTime? ClientApplicationDateTime { get; set; }
	}

	/// <summary>The signed-in user's session (the system user and company of the settings by default).</summary>
	[Serializable]
	public class SessionInfo
	{
		public string UserCode { get; set; } = CommonSettings.SystemUserCode;
		public string CompanyCode { get; set; } = CommonSettings.SystemCompanyCode;
		public string RepresentativeUser { get; set; }
		public LoginUserRoleEnum? LoginUserRole { get; set; }
		public string LanguageCode { get; set; }
		public string TimeZoneCode { get; set; }
	}

	/// <summary>The process a transaction runs in: its id, persistence prefix and context values.</summary>
	[Serializable]
	public class ProcessInfo
	{
		public Guid UniqueId { get; set; } = Guid.NewGuid();
		public string PersistencePrefix { get; set; }
		public Dictionary<string, object> ContextValues { get; } = new Dictionary<string, object>();
	}

	/// <summary>Base of the business transactions' outputs.</summary>
	[Serializable]
	public class BusinessTransactionOutput
	{
	}
}
