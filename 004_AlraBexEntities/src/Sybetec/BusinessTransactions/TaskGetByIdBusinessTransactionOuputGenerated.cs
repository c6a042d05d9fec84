using System.Xml.Serialization;
using System.Transactions;

using System.ServiceModel;
using AlraBex.Entities;
using AlraBex.Entities.Sybetec;

using Vortal.CommonLibrary.DataAccess;
using Vortal.CommonLibrary.BusinessTransactions;
using Vortal.CommonLibrary.Entities;
using Vortal.CommonLibrary.Entities.DataContracts;
using Vortal.CommonLibrary.DataAccess.Pagination;
using Vortal.CommonLibrary.EntitiesBase.Helpers;

namespace AlraBex.Entities.Sybetec.BusinessTransactions
{
	public partial class TaskGetByIdBusinessTransactionOuputGenerated : BusinessTransactionOutput 
	{		
		#region Properties

		/// <summary>
		/// Holds the result of Task.Repository.GetById for the requested Id, with audit data as
		/// GetAuditFields asks.
		/// </summary>
		public Task QueryResult { get; set; }
		
		#endregion
	}
}
