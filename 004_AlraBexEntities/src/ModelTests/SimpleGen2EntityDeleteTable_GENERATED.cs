/*
 * Wraps a sequence of long ids for entity deletion and passes them unchanged to the DeleteTable
 * base.
 */
using System.Data.SqlClient; 
using System.Collections.Generic; 
using System.Collections; 
using Microsoft.SqlServer.Server;
using Fenlalio.ReferenceData.Entities.Client; 
using Fenlalio.CommonLibrary.Entities ;

namespace AlraBex.Entities.ModelTests
{
    public partial class SimpleGen2EntityDeleteTable : DeleteTable
    {
		public SimpleGen2EntityDeleteTable(IEnumerable<long> items) : base(items)
        {
		}
    }
}
