using System.Data.Common;
using Microsoft.Practices.EnterpriseLibrary.Data;
using Vortal.CommonLibrary.Entities;
using Vortal.CommonLibrary.Common;
using Vortal.CommonLibrary.Xml;
using Vortal.CommonLibrary.Translator.Services.Contracts;
using Vortal.CommonLibrary.Serialization;
using System.Xml.Schema;
using NextWayC=NextWay.CommonBusiness.Entities;
using NextWayRDE=NextWay.ReferenceData.Entities.Client;
using AlraBex.Entities.Test;
namespace AlraBex.Entities.Test
{
	#region ElementsFullSampleRadioButtonMatrixEntityRepository

	/// <summary>
	/// Concrete repository created lazily by the entity's static Repository property with database
	/// name "MDATests", then initialized once under a lock.
	/// </summary>
	public class ElementsFullSampleRadioButtonMatrixEntityRepository : ElementsFullSampleRadioButtonMatrixEntityRepositoryGenerated
	{
		public ElementsFullSampleRadioButtonMatrixEntityRepository(string databaseName) : base(databaseName) { }
	}
	
	#endregion
}
