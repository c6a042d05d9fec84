using System.Xml.Serialization;

using  System.ServiceModel;
using AlraBex.Entities;
using AlraBex.Entities.Sybetec;

using Vortal.CommonLibrary.DataAccess;
using Vortal.CommonLibrary.Entities.DataContracts;
using Vortal.CommonLibrary.DataAccess.Pagination; 
using Vortal.CommonLibrary.EntitiesBase.Helpers;

namespace AlraBex.Entities.Sybetec.BusinessTransactions
{
	public partial class TaskGetByIdBusinessTransactionInput : TaskGetByIdBusinessTransactionInputGenerated
	{
		#region Constructor
		
		#endregion
	}
}
