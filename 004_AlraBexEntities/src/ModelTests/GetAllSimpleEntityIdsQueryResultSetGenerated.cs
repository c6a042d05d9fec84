/*
 * Maps one result row to an object: Fill, the IFillable method, reads the Id column of the
 * reader's current row into the 64-bit Id property.
 */
using System;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;
using System.Xml.Serialization;

using Microsoft.Practices.EnterpriseLibrary.Data;

using NextWay.CommonBusiness.Entities;
using Fenlalio.ReferenceData.Entities.Client;

using Fenlalio.CommonLibrary.Entities;
using Fenlalio.ReferenceData.Entities;
using Fenlalio.Translator.Services.Contracts;

namespace AlraBex.Entities.ModelTests
{
	public class GetAllSimpleEntityIdsQueryResultSetGenerated:Fenlalio.CommonLibrary.Entities.BaseEntity4Search , IFillable
	{
		//Properties
		public virtual Int64 Id { get;set; }

		#region IFillable Members
		public void Fill(IDataReader dr)
		{
			// A NULL Id leaves the property unchanged, so it stays 0 on a fresh object; a reader
			// without an Id column makes GetOrdinal throw.
			if (!dr.IsDBNull(dr.GetOrdinal("Id")))
			{
				this.Id = Fenlalio.CommonLibrary.Entities.BaseEntity.GetInt64(dr, "Id");
			}
		}
		#endregion
	}
}
