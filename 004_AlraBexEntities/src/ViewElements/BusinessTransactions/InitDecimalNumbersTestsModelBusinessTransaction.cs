/*
 * Builds the output for the decimal-number test view by running the base step and then writing an
 * overflow message into Output.Placeholder. Adding one to decimal.MaxValue always throws, so on
 * every run Placeholder ends up holding that exception's message.
 */
namespace AlraBex.Entities.ViewElements.BusinessTransactions
{
    public class InitDecimalNumbersTestsModelBusinessTransaction : InitDecimalNumbersTestsModelBusinessTransactionGenerated
    {
        /// <summary>
        /// Each constructor hands its arguments to the base and then calls SetEventInfo. The parent
        /// form copies the parent's application, session and process info.
        /// </summary>
        public InitDecimalNumbersTestsModelBusinessTransaction(Fenlalio.CommonLibrary.BusinessTransactions.ApplicationInfo applicationInfo, Fenlalio.CommonLibrary.BusinessTransactions.SessionInfo sessionInfo, Fenlalio.CommonLibrary.BusinessTransactions.ProcessInfo processInfo) :
            base(applicationInfo, sessionInfo, processInfo)
        {
            SetEventInfo();
        }
        public InitDecimalNumbersTestsModelBusinessTransaction(Fenlalio.CommonLibrary.BusinessTransactions.BusinessTransaction parent) :
            base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
        {
            SetEventInfo();
        }
        public InitDecimalNumbersTestsModelBusinessTransaction(string btName, Fenlalio.CommonLibrary.BusinessTransactions.ApplicationInfo applicationInfo, Fenlalio.CommonLibrary.BusinessTransactions.SessionInfo sessionInfo, Fenlalio.CommonLibrary.BusinessTransactions.ProcessInfo processInfo, bool isBillable) :
            base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            SetEventInfo();
        }

        protected override void ExecuteInternal()
        {
            // Runs the base step before Output.Placeholder is written below.
            base.ExecuteInternal();

            try
            {
                decimal maxValue = decimal.MaxValue;
                // Decimal arithmetic throws OverflowException whatever the checked context, so
                // this increment always ends in the catch.
                maxValue++;
            }
            catch (System.OverflowException ex)
            {
                Output.Placeholder = ex.Message;
            }

            decimal d1 = 123123123123123123.123m;

            // Truncate drops the fraction: 123123123123123123.123 becomes 123123123123123123.
            decimal d2 = decimal.Truncate(d1);

            //test num decimals

            var precision = Fenlalio.CommonLibrary.Common.Settings.Portals.PortalSettingsCollection.GetOverflowSettings(Fenlalio.CommonLibrary.Common.CommonSettings.PortalCode, Fenlalio.CommonLibrary.Common.NumberDataMask.Float);
        }
    }
}
