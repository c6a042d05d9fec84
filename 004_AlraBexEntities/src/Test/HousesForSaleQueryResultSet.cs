/*
 * Empty subclass that takes its properties and Fill method from the Generated base.
 */
using Fenlalio.CommonLibrary.Entities;
using Microsoft.Practices.EnterpriseLibrary.Data;
using Fenlalio.CommonLibrary.Common;

namespace AlraBex.Entities.Test{
	public class HousesForSaleQueryResultSet: HousesForSaleQueryResultSetGenerated{
	}
}
