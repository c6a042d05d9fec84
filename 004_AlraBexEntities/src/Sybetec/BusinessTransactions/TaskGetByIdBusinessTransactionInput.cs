using System.Xml.Serialization;

using  System.ServiceModel;
using AlraBex.Entities;
using AlraBex.Entities.Sybetec;

using Fenlalio.CommonLibrary.DataAccess;
using Fenlalio.CommonLibrary.Entities.DataContracts;
using Fenlalio.CommonLibrary.DataAccess.Pagination; 
using Fenlalio.CommonLibrary.EntitiesBase.Helpers;

namespace AlraBex.Entities.Sybetec.BusinessTransactions
{
	public partial class TaskGetByIdBusinessTransactionInput : TaskGetByIdBusinessTransactionInputGenerated
	{
		#region Constructor
		
		#endregion
	}
}
