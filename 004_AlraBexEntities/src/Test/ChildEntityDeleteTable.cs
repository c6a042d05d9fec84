/*
 * Wraps a sequence of long ids in the shared DeleteTable base, adding no columns or behaviour of
 * its own.
 */
using System.Collections.Generic;
using System.Data.SqlClient;
using Fenlalio.CommonLibrary.Entities;
using Microsoft.SqlServer.Server;

namespace AlraBex.Entities.Test
{
    public class ChildEntityDeleteTable : DeleteTable
    {
        public ChildEntityDeleteTable(IEnumerable<long> items)
			: base(items)
        {
        }
    }
}
