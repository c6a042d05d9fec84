using System.Xml.Serialization;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;
using AlraBex.Entities.Sybetec;
namespace AlraBex.Entities.Sybetec.BusinessTransactions
{
	/// <summary>
	/// Class implementing the inputs of AccessGetById
	/// Please make all input customizations here, such as helpers to input this BusinessTransaction in a certain way.
	/// </summary>
	public class AccessGetByIdBusinessTransactionInputGenerated 
	{
		/// <summary>
		/// The id of the record to load. It is sent as is, with no validation.
		/// </summary>
		public long Id { get; set; }
		/// <summary>
		/// Only true adds audit fields to the result.
		/// </summary>
		public bool? GetAuditFields { get; set; }
	}
}
