using System.Xml.Serialization;

using System.ServiceModel;
using AlraBex.Entities;
using AlraBex.Entities.Sybetec;

using Vortal.CommonLibrary.BusinessTransactions;
using Vortal.CommonLibrary.Entities;
using Vortal.CommonLibrary.Entities.DataContracts;
using Vortal.CommonLibrary.DataAccess.Pagination;

namespace AlraBex.Entities.Sybetec.BusinessTransactions
{
	public partial class TaskGetByIdBusinessTransactionOuput : TaskGetByIdBusinessTransactionOuputGenerated
	{
		#region Properties
		#endregion
	}
}
