/*
 * Marks the grid entity serializable and adds nothing to it, so all its behaviour comes from
 * ElementsFullSampleGridEntityGenerated.
 */
using System;
using System.Xml.Schema;
using System.Data.Common;
using Microsoft.Practices.EnterpriseLibrary.Data;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.Serialization;
using System.Transactions;
using NextWayC=NextWay.CommonBusiness.Entities;
using NextWayRDE=Fenlalio.ReferenceData.Entities.Client;
using AlraBex.Entities.Test;

namespace AlraBex.Entities.Test
{
	[System.SerializableAttribute()]
	public class ElementsFullSampleGridEntity: ElementsFullSampleGridEntityGenerated
	{
	}
}
