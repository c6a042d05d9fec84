using System;
using System.Xml.Schema;
using System.Data.Common;
using Microsoft.Practices.EnterpriseLibrary.Data;
using Vortal.CommonLibrary.Common;
using Vortal.CommonLibrary.Translator.Services.Contracts;
using Vortal.CommonLibrary.ReferenceData.Entities;
using Vortal.CommonLibrary.Entities;
using Vortal.CommonLibrary.EntityProvider;
using Vortal.CommonLibrary.Serialization;
using System.Transactions;
using NextWayC=NextWay.CommonBusiness.Entities;
using NextWayRDE=NextWay.ReferenceData.Entities.Client;
using AlraBex.Entities.Test;

namespace AlraBex.Entities.Test
{
	/// <summary>
	/// Concrete, serializable entity type that the grid repository is typed on; all fields,
	/// persistence and serialization behaviour come from ElementsFullSampleGridEntityGenerated.
	/// </summary>
	[System.SerializableAttribute()]
	public class ElementsFullSampleGridEntity: ElementsFullSampleGridEntityGenerated
	{
	}
}
