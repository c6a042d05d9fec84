/*
 * Carries the id and audit flag that the task lookup passes to the repository.
 */
using System;
using System.Xml.Serialization;
using System.Transactions;

using System.ServiceModel;
using AlraBex.Entities;
using AlraBex.Entities.Sybetec;


namespace AlraBex.Entities.Sybetec.BusinessTransactions
{
	public partial class TaskGetByIdBusinessTransactionInputGenerated 
	{
		#region Properties
		
			
		/// <summary>
		/// Non-nullable, so an unset id is 0.
		/// </summary>
		public long Id {get; set;}
			
			
		/// <summary>
		/// Null is passed unchanged to GetById.
		/// </summary>
		public Boolean? GetAuditFields {get; set;}
		
		#endregion
	} 
}
