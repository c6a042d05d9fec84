/*
 * Makes the grid entity's repository concrete over the abstract generated base. That base saves
 * and deletes through stored procedures and loads by id or all rows.
 */
using System.Data.Common;
using Microsoft.Practices.EnterpriseLibrary.Data;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Serialization;
using System.Xml.Schema;
using NextWayC=NextWay.CommonBusiness.Entities;
using NextWayRDE=Fenlalio.ReferenceData.Entities.Client;
using AlraBex.Entities.Test;
namespace AlraBex.Entities.Test
{
	#region ElementsFullSampleGridEntityRepository

	public class ElementsFullSampleGridEntityRepository : ElementsFullSampleGridEntityRepositoryGenerated
	{
		/// <summary>
		/// Passes the name to the base unchanged. The base reads audit fields only when the
		/// nullable flag is true; null counts as false.
		/// </summary>
		public ElementsFullSampleGridEntityRepository(string databaseName) : base(databaseName) { }
	}
	
	#endregion
}
