// Stand-in for the framework's business transaction (Fenlalio.CommonLibrary.BusinessTransactions.BusinessTransaction):
// Execute runs ExecuteInternal and the credit management in one transaction (committed on success, rolled
// back on an exception) with the transaction as the current context.
using System;
using System.Globalization;
using System.Transactions;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.EntitiesBase.Helpers;

namespace Fenlalio.CommonLibrary.BusinessTransactions
{
	/// <summary>Base of every business transaction.</summary>
	public abstract class BusinessTransaction
	{
		[ThreadStatic]
		private static BusinessTransaction current;

		protected BusinessTransaction(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable) {
			Name = btName;
			ApplicationInfo = applicationInfo ?? new ApplicationInfo();
			SessionInfo = sessionInfo ?? new SessionInfo();
			ProcessInfo = processInfo ?? new ProcessInfo();
			IsBillable = isBillable;
		}

		protected BusinessTransaction(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
			: this(btName, applicationInfo, sessionInfo, processInfo, false) {
		}

		/// <summary>The transaction running on this thread, or one for the system user when none runs.</summary>
		public static BusinessTransaction CurrentContext => current ?? new ContextTransaction();

		public string Name { get; protected set; }
		public ApplicationInfo ApplicationInfo { get; private set; }
		public SessionInfo SessionInfo { get; private set; }
		public ProcessInfo ProcessInfo { get; private set; }
		public bool IsBillable { get; private set; }

		/// <summary>The detail booked with the credit event (the run's UniqueId when empty).</summary>
		public string CreditInfoDetail { get; set; }

		/// <summary>The event this transaction books; set by SetEventInfo.</summary>
		public string EventName { get; private set; }

		public Guid UniqueId => ProcessInfo.UniqueId;
		public string ResponsibleUser => SessionInfo.UserCode;
		public string LoginCompanyCode => SessionInfo.CompanyCode;
		public string RepresentativeUser => SessionInfo.RepresentativeUser;
		public LoginUserRoleEnum? LoginUserRole => SessionInfo.LoginUserRole;
		public string ClientApplicationName => ApplicationInfo.ApplicationName;
		public DateTime ClientApplicationDateTime => ApplicationInfo.ClientApplicationDateTime ?? DateTime.Now;
		public string PersistencePrefix => ProcessInfo.PersistencePrefix;

		public string GetCompanyCode() => SessionInfo.CompanyCode;
		public string GetUserCode() => SessionInfo.UserCode;
		public string GetLanguageCode() => SessionInfo.LanguageCode ?? CultureInfo.CurrentCulture.Name;
		public string GetTimeZoneCode() => SessionInfo.TimeZoneCode ?? TimeZoneInfo.Local.Id;

		/// <summary>A value put in the process context (null when absent).</summary>
		public object GetContextValue(string key) {
			object value;
			return ProcessInfo.ContextValues.TryGetValue(key, out value) ? value : null;
		}

		/// <summary>Puts a value in the process context, for this transaction and those sharing its ProcessInfo.</summary>
		public void SetContextValue(string key, object value) {
			ProcessInfo.ContextValues[key] = value;
		}

		/// <summary>Names the credit event of the transaction: its name plus "Event".</summary>
		protected void SetEventInfo() {
			EventName = Name + "Event";
		}

		/// <summary>The prices of the credit parameterization for this transaction.</summary>
		public CreditParameterization GetCreditParameterization() {
			return new CreditParameterization(Name);
		}

		/// <summary>Runs ExecuteInternal and the credit management in one transaction.</summary>
		public void Execute() {
			BusinessTransaction previous = current;
			current = this;
			try {
				using(TransactionScope scope = new TransactionScope(TransactionScopeOption.Required, Entities.BaseEntity.DefaultTransactionOptions)) {
					ExecuteInternal();
					CreditQueueManagement();
					scope.Complete();
				}
			}
			finally {
				current = previous;
			}
		}

		protected virtual void ExecuteInternal() {
		}

		protected virtual void CreditQueueManagement() {
		}

		private sealed class ContextTransaction : BusinessTransaction
		{
			public ContextTransaction() : base(null, null, null, null, false) {
			}
		}
	}
}
