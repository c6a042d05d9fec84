/*
 * Passes a sequence of long keys straight to the DeleteTable base and adds nothing.
 */
using System.Collections.Generic;
using System.Data.SqlClient;
using Fenlalio.CommonLibrary.Entities;

namespace AlraBex.Entities.Test{
	public class HouseDeleteTable: DeleteTable{

		public HouseDeleteTable(IEnumerable<long> items)
			: base(items){
		}
	}
}
