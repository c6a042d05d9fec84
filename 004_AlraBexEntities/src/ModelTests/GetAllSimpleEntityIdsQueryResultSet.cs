/*
 * Adds no members; its Id property and its Fill method, which reads Id from a data reader, both
 * come from the generated base class.
 */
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
	public class GetAllSimpleEntityIdsQueryResultSet : GetAllSimpleEntityIdsQueryResultSetGenerated
	{
	}
}
