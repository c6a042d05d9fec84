/*
 * Adds nothing to HouseRepositoryGenerated and only forwards the database name from its
 * constructor to that base.
 */
using Fenlalio.CommonLibrary.Entities;
using Microsoft.Practices.EnterpriseLibrary.Data;
using System.ServiceModel;
using Fenlalio.CommonLibrary.Common;

namespace AlraBex.Entities.Test{
	public class HouseRepository: HouseRepositoryGenerated{

		public HouseRepository(string databaseName)
			: base(databaseName){
		}
	}
}
