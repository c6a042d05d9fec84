/*
 * Builds a test model for date time boxes: after the generated base creates an empty output, it
 * fills it with one UTC instant, two instants shifted from it, and that instant formatted for
 * several time zones and cultures. It also supplies the default zone and the list of zones a
 * caller can pick from. Every value is taken from a single read of the clock, so all fields
 * describe the same moment.
 */
namespace AlraBex.Entities.ViewElements.BusinessTransactions
{
    using System;
    using System.Collections.Generic;
    using System.Linq.Expressions;
    using Fenlalio.CommonLibrary.BusinessTransactions;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.Services;
    using Fenlalio.CommonLibrary.Entities.Common;

    /// <summary>
    /// This class contains the method, that will not be generated.
    /// Any modification made to the methods of this class will never be overwritten, 
    /// i.e. the next time this class is generated it will not do it.
    /// </summary>
    public class InitDateTimeBoxTestsModelBusinessTransaction : InitDateTimeBoxTestsModelBusinessTransactionGenerated
    {
        #region Constructors

        /// <summary>
        /// Goes through the generated base, which registers the fixed transaction name with billing
        /// off.
        /// </summary>
        public InitDateTimeBoxTestsModelBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            : base(applicationInfo, sessionInfo, processInfo)
        {
      SetEventInfo();
        }

        /// <summary>
        /// Copies the application, session and process info of an enclosing transaction, so the
        /// child runs in the same context under this transaction's own fixed name.
        /// </summary>
        public InitDateTimeBoxTestsModelBusinessTransaction(BusinessTransaction parent)
            : base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
        {
      SetEventInfo();
        }

        /// <summary>
        /// Lets the caller choose the transaction name and whether it is billable.
        /// </summary>
        public InitDateTimeBoxTestsModelBusinessTransaction(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
      SetEventInfo();
        }

        #endregion Constructors

        #region Execution Methods

        /// <summary>
        /// Extends the generated execution rather than replacing it.
        /// </summary>
        protected override void ExecuteInternal()
        {
            // Must run first: the base creates the Output object, and every assignment below would
            // fail on a null Output without it.
            base.ExecuteInternal();

            // Read once so all values share one instant; reading the clock again per field could
            // give slightly different times.
            var utcDateTimeValue = DateTime.UtcNow;
            // The user's language code is passed as culture to every formatting call except the
            // Lisbon one.
            var cultureCode = GetLanguageCode();
            var timeZoneCode = GetTimeZoneCode();

            // Base instant; the next two are shifted from it, for example 10:00 gives 12:00 and
            // 08:00.
            Output.UtcDateTime = utcDateTimeValue;
            Output.UtcFutureDateTime = utcDateTimeValue.AddHours(2);
            Output.UtcPastDateTime = utcDateTimeValue.AddHours(-2);

            // Each call passes the same UTC instant with a culture and a time zone id; only the
            // zone or culture changes between fields.
            Output.UtcBEFormatValue = DataFormatServiceBase.Instance.FormatToLongUTCDateTimePattern(utcDateTimeValue, cultureCode, "UTC");
            // Uses the fixed culture "pt" with the UTC zone instead of the user's culture.
            Output.LisbonBEFormatValue = DataFormatServiceBase.Instance.FormatToLongUTCDateTimePattern(utcDateTimeValue, "pt", "UTC");
            // The ids given here are Windows time zone identifiers and must match those in the
            // TimeZones list below.
            Output.CaracasBEFormatValue = DataFormatServiceBase.Instance.FormatToLongUTCDateTimePattern(utcDateTimeValue, cultureCode, "Venezuela Standard Time");
            Output.ZagrebBEFormatValue = DataFormatServiceBase.Instance.FormatToLongUTCDateTimePattern(utcDateTimeValue, cultureCode, "Central European Standard Time");
            Output.BeijingBEFormatValue = DataFormatServiceBase.Instance.FormatToLongUTCDateTimePattern(utcDateTimeValue, cultureCode, "China Standard Time");

            // Default selected zone; it matches the first key of the list.
            Output.TimeZone = "UTC";
            // Each entry uses the same text for key and value, so the chosen key can be shown
            // directly.
            Output.TimeZones = new CustomList<KeyValuePair>()
            {
                new KeyValuePair()
                {
                    // Key must equal a time zone id used above so a selection lines up with a
                    // formatted field.
                    Key = "UTC",
                    Value = "UTC"
                },
                new KeyValuePair()
                {
                    Key = "Venezuela Standard Time",
                    Value = "Venezuela Standard Time"
                },
                new KeyValuePair()
                {
                    Key = "Central European Standard Time",
                    Value = "Central European Standard Time"
                },
                new KeyValuePair()
                {
                    Key = "China Standard Time",
                    Value = "China Standard Time"
                },
            };
        }

        #endregion Execution Methods
    }
}
