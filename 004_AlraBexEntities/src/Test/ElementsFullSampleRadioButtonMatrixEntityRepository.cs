/*
 * Makes the radio button matrix entity's repository concrete over the abstract generated base. The
 * entity's static Repository property builds one instance and calls Initialize before sharing it.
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
	#region ElementsFullSampleRadioButtonMatrixEntityRepository

	public class ElementsFullSampleRadioButtonMatrixEntityRepository : ElementsFullSampleRadioButtonMatrixEntityRepositoryGenerated
	{
		/// <summary>
		/// The entity's Repository property creates this with its stored database name, "MDATests",
		/// unless a caller has set another repository first.
		/// </summary>
		public ElementsFullSampleRadioButtonMatrixEntityRepository(string databaseName) : base(databaseName) { }
	}
	
	#endregion
}
