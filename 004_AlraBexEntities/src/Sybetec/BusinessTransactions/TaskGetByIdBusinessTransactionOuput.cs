using System.Xml.Serialization;

using System.ServiceModel;
using AlraBex.Entities;
using AlraBex.Entities.Sybetec;

using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Entities;

namespace AlraBex.Entities.Sybetec.BusinessTransactions
{
	public partial class TaskGetByIdBusinessTransactionOuput : TaskGetByIdBusinessTransactionOuputGenerated
	{
		#region Properties
		#endregion
	}
}
