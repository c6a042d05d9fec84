/*
 * Holds the lookup result: ExecuteInternal puts whatever the repository's GetById returns for the
 * input id into QueryResult.
 */
using System.Xml.Serialization;
using System.Transactions;

using System.ServiceModel;
using AlraBex.Entities;
using AlraBex.Entities.Sybetec;

using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.EntitiesBase.Helpers;

namespace AlraBex.Entities.Sybetec.BusinessTransactions
{
	public partial class TaskGetByIdBusinessTransactionOuputGenerated : BusinessTransactionOutput 
	{		
		#region Properties

		public Task QueryResult { get; set; }
		
		#endregion
	}
}
