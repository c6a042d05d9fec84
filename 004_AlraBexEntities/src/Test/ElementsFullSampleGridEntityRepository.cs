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
	#region ElementsFullSampleGridEntityRepository

	/// <summary>
	/// Concrete grid repository; insert, update, delete procedures and the GetById and GetAll
	/// variants come from the generated base class.
	/// </summary>
	public class ElementsFullSampleGridEntityRepository : ElementsFullSampleGridEntityRepositoryGenerated
	{
		/// <summary>
		/// The database name is passed straight to the base repository, which resolves the
		/// connection.
		/// </summary>
		public ElementsFullSampleGridEntityRepository(string databaseName) : base(databaseName) { }
	}
	
	#endregion
}
