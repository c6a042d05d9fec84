// Stand-in for the framework's billing of screen actions (Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper):
// unpaid: the balance is zero credits and no action is priced, so an action is refused only when a price is set
// for it that the balance does not cover. Only a test's own call (SetBalance, SetPrice) sets a balance or a price.
using System.Collections.Generic;

namespace Fenlalio.CommonLibrary.MvcBase.Helpers
{
    public static class CreditManagementHelper
    {
        private static readonly object _lock = new object();
        private static readonly Dictionary<string, decimal> _prices = new Dictionary<string, decimal>();
        private static decimal _balance;

        /// <summary>The credits left (zero unless a test sets a balance).</summary>
        public static decimal Balance
        {
            get { lock (_lock) return _balance; }
        }

        public static void SetBalance(decimal credits)
        {
            lock (_lock) _balance = credits;
        }

        /// <summary>Prices an action key ("Controller.Action" for the check, "ScreenCode.Controller.Action" for the charge).</summary>
        public static void SetPrice(string actionKey, decimal credits)
        {
            lock (_lock) _prices[actionKey] = credits;
        }

        public static decimal GetPrice(string actionKey)
        {
            lock (_lock)
            {
                decimal price;
                return _prices.TryGetValue(actionKey, out price) ? price : 0m;
            }
        }

        /// <summary>True when the action is not priced or the balance covers its price.</summary>
        public static bool HasCredits(string actionKey)
        {
            lock (_lock)
            {
                decimal price;
                return !_prices.TryGetValue(actionKey, out price) || price <= 0m || _balance >= price;
            }
        }

        /// <summary>Charges the price of a successful screen action to the balance.</summary>
        public static void CreditViewAction(object controller, string actionKey, string controllerName, string releaseName)
        {
            lock (_lock)
            {
                decimal price;
                if (_prices.TryGetValue(actionKey, out price) && price > 0m)
                    _balance -= price;
            }
        }
    }
}
