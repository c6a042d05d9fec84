/*
 * Sets up the currency-box test view. After the base creates an empty Output, it selects COP as
 * the current currency and fills in the list of six offered codes. Every other output member, such
 * as CurrencyValue and MinValue, is left null.
 */
namespace AlraBex.Entities.ViewElements.BusinessTransactions
{
    public class InitMvcViewCurrencyBoxTestsModelBusinessTransaction : InitMvcViewCurrencyBoxTestsModelBusinessTransactionGenerated
    {
        public InitMvcViewCurrencyBoxTestsModelBusinessTransaction(Fenlalio.CommonLibrary.BusinessTransactions.ApplicationInfo applicationInfo, Fenlalio.CommonLibrary.BusinessTransactions.SessionInfo sessionInfo, Fenlalio.CommonLibrary.BusinessTransactions.ProcessInfo processInfo) :
            base(applicationInfo, sessionInfo, processInfo)
        {
            SetEventInfo();
        }
        /// <summary>
        /// Copies the parent's application, session and process info, and the base then sets the
        /// default currency-box name.
        /// </summary>
        public InitMvcViewCurrencyBoxTestsModelBusinessTransaction(Fenlalio.CommonLibrary.BusinessTransactions.BusinessTransaction parent) :
            base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
        {
            SetEventInfo();
        }
        public InitMvcViewCurrencyBoxTestsModelBusinessTransaction(string btName, Fenlalio.CommonLibrary.BusinessTransactions.ApplicationInfo applicationInfo, Fenlalio.CommonLibrary.BusinessTransactions.SessionInfo sessionInfo, Fenlalio.CommonLibrary.BusinessTransactions.ProcessInfo processInfo, bool isBillable) :
            base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            SetEventInfo();
        }

        protected override void ExecuteInternal()
        {
            // This must come first: the base replaces Output with a new instance, which would wipe
            // the values set below if it ran afterwards.
            base.ExecuteInternal();

            // COP appears in the list below, so the preset code matches one of the offered
            // entries.
            Output.CurrencyCode = "COP";

            // Each entry uses the code as both Key and Value, and a new list replaces any earlier
            // one on each run.
            Output.CurrencyCodes = new Fenlalio.CommonLibrary.Collections.CustomList<Fenlalio.CommonLibrary.Entities.Common.KeyValuePair>
            {
                new Fenlalio.CommonLibrary.Entities.Common.KeyValuePair { Key = "EUR", Value = "EUR" },
                new Fenlalio.CommonLibrary.Entities.Common.KeyValuePair { Key = "USD", Value = "USD" },
                new Fenlalio.CommonLibrary.Entities.Common.KeyValuePair { Key = "GBP", Value = "GBP" },
                new Fenlalio.CommonLibrary.Entities.Common.KeyValuePair { Key = "JPY", Value = "JPY" },
                new Fenlalio.CommonLibrary.Entities.Common.KeyValuePair { Key = "CZK", Value = "CZK" },
                new Fenlalio.CommonLibrary.Entities.Common.KeyValuePair { Key = "COP", Value = "COP" }
            };
        }
    }
}
