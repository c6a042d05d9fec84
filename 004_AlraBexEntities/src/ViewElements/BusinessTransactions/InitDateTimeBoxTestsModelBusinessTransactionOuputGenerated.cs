/*
 * Output of the date time box test model transaction: the selected zone, the zones to choose from,
 * preformatted strings for several zones, and three UTC instants. It is created empty by the
 * generated execution and filled by the derived one.
 */
using System;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Entities.Common;

namespace AlraBex.Entities.ViewElements.BusinessTransactions
{
   public class InitDateTimeBoxTestsModelBusinessTransactionOuputGenerated : BusinessTransactionOutput
   {
      public string CultureCode { get; set; }

      /// <summary>
      /// Set to "UTC" by the derived execution.
      /// </summary>
      public string TimeZone { get; set; }

      /// <summary>
      /// Entries pair a time zone id with the same text as display value.
      /// </summary>
      public CustomList<KeyValuePair> TimeZones { get; set; }

      /// <summary>
      /// Each of these five strings holds the same instant formatted for one zone or culture.
      /// </summary>
      public string UtcBEFormatValue { get; set; }

      public string LisbonBEFormatValue { get; set; }

      public string CaracasBEFormatValue { get; set; }

      public string ZagrebBEFormatValue { get; set; }

      public string BeijingBEFormatValue { get; set; }

      /// <summary>
      /// Nullable, so it stays null until the derived execution sets it.
      /// </summary>
      public DateTime? UtcDateTime { get; set; }

      /// <summary>
      /// Two hours after UtcDateTime; UtcPastDateTime is two hours before it.
      /// </summary>
      public DateTime? UtcFutureDateTime { get; set; }

      public DateTime? UtcPastDateTime { get; set; }

      public InitDateTimeBoxTestsModelBusinessTransactionOuputGenerated()
      {
      }
   }
}
