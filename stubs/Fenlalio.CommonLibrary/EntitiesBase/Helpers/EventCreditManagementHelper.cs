// Stand-in for the framework's billing (Fenlalio.CommonLibrary.EntitiesBase.Helpers.EventCreditManagementHelper
// and the credit parameterization): every company's balance is zero credits (unpaid) and no action is priced;
// an action that is priced costs credits and is refused when the balance is short. Only a test's own call
// sets a balance or a price.
using System;
using System.Collections.Generic;

namespace Fenlalio.CommonLibrary.EntitiesBase.Helpers
{
	/// <summary>The price in credits of the events of a business transaction.</summary>
	public class CreditParameterization
	{
		public CreditParameterization(string businessTransactionName) {
			BusinessTransactionName = businessTransactionName;
		}

		public string BusinessTransactionName { get; private set; }

		/// <summary>The price of the event (0 when not priced).</summary>
		public decimal GetPrice(string eventName) {
			return EventCreditManagementHelper.GetPrice(eventName);
		}
	}

	/// <summary>Books the credit events of business transactions against the company's balance.</summary>
	public static class EventCreditManagementHelper
	{
		private static readonly Dictionary<string, decimal> prices = new Dictionary<string, decimal>();
		private static readonly Dictionary<string, decimal> balances = new Dictionary<string, decimal>();

		/// <summary>Sets the price of an event (for a test's own use).</summary>
		public static void SetPrice(string eventName, decimal credits) {
			lock(prices) {
				prices[eventName] = credits;
			}
		}

		/// <summary>Sets a company's balance (for a test's own use).</summary>
		public static void SetBalance(string companyCode, decimal credits) {
			lock(balances) {
				balances[companyCode ?? string.Empty] = credits;
			}
		}

		public static decimal GetPrice(string eventName) {
			lock(prices) {
				decimal price;
				return eventName != null && prices.TryGetValue(eventName, out price) ? price : 0m;
			}
		}

		/// <summary>A company's balance (zero credits unless a test set one).</summary>
		public static decimal GetBalance(string companyCode) {
			lock(balances) {
				decimal balance;
				return balances.TryGetValue(companyCode ?? string.Empty, out balance) ? balance : 0m;
			}
		}

		/// <summary>Books the event: a priced event takes its price from the company's balance, or is refused when the balance is short.</summary>
		public static void CreditEventAction(CreditParameterization parameterization, string companyCode, string userCode, string eventName, string businessTransactionName, string detail) {
			decimal price = parameterization == null ? 0m : parameterization.GetPrice(eventName);
			if(price <= 0m) {
				return;
			}
			lock(balances) {
				decimal balance = GetBalance(companyCode);
				if(balance < price) {
					throw new InvalidOperationException("Company '" + companyCode + "' has not enough credits for '" + eventName + "' (" + balance + " of " + price + ").");
				}
				balances[companyCode ?? string.Empty] = balance - price;
			}
		}
	}
}
