using System.Xml.Serialization;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;
using AlraBex.Entities.Sybetec;
namespace AlraBex.Entities.Sybetec.BusinessTransactions
{
	/// <summary>
	/// Class implementing the inputs of AccessGetAll
	/// Please make all input customizations here, such as helpers to input this BusinessTransaction in a certain way.
	/// </summary>
	public class AccessGetAllBusinessTransactionInputGenerated 
	{
		/// <summary>
		/// True requests audit fields. Null or false returns the data without them.
		/// </summary>
		public bool? GetAuditFields { get; set; }
	}
	public class AccessGetAllBusinessTransactionInput : AccessGetAllBusinessTransactionInputGenerated 
	{
	}
}
