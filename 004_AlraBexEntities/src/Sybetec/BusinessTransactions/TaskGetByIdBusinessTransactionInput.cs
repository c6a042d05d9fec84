using System.Xml.Serialization;

using  System.ServiceModel;
using AlraBex.Entities;
using AlraBex.Entities.Sybetec;

using Fenlalio.CommonLibrary.EntitiesBase.Helpers;

namespace AlraBex.Entities.Sybetec.BusinessTransactions
{
	public partial class TaskGetByIdBusinessTransactionInput : TaskGetByIdBusinessTransactionInputGenerated
	{
		#region Constructor
		
		#endregion
	}
}
