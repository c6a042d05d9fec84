/*
 * Holds the values for a custom update as plain settable properties with no logic of its own: a
 * room count, a view description and an Id, followed by audit and version fields.
 */
using Fenlalio.CommonLibrary.Entities;
using Microsoft.Practices.EnterpriseLibrary.Data;
using System;
using Fenlalio.CommonLibrary.Common;
 
namespace AlraBex.Entities.Test{             
	public class HouseCustomUpdateQueryParameters: BaseEntity4Search{
		public int NumberOfRooms{get; set;}
			
		public string ViewDescription{get; set;}

		public Int64 Id{get; set;}

		/// <summary>
		/// Nullable, so null stays apart from an explicit false. AuditIsVisible below has no such
		/// third state.
		/// </summary>
		public Boolean? GetAuditFields{get;set;}
		public Boolean AuditIsVisible {get;set;}
		public String VersionAuthor { get; set; }
		public String VersionCompanyCode { get; set; }
		public DateTime VersionDate { get; set; }
		public String VersionSubstitute { get; set; }
		public Int16? VersionSubstituteRole { get; set; }
		public String VersionAppName { get; set; }
		public Guid VersionTransactionId { get; set; }
	}	   
}
