/*
 * Delete-table wrapper for Marriage that passes the long ids straight to DeleteTable.
 */
using Fenlalio.CommonLibrary.Entities;

namespace AlraBex.Entities.Test
{
    public class MarriageDeleteTable : DeleteTable
    {
        public MarriageDeleteTable(System.Collections.Generic.IEnumerable<long> items) : base(items) { }
    }
}
