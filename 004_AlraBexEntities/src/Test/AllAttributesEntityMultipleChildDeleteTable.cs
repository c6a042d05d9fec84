/*
 * Declares the delete table for AllAttributesEntityMultipleChild records; it adds no members
 * beyond a constructor that passes the sequence of long ids to DeleteTable.
 */
using System.Collections.Generic;
using Fenlalio.CommonLibrary.Entities;
namespace AlraBex.Entities.Test
{
    public class AllAttributesEntityMultipleChildDeleteTable : DeleteTable // mdastudio:generatedline
    {
        public AllAttributesEntityMultipleChildDeleteTable(IEnumerable<long> items) : base(items) { } // mdastudio:generatedline(constructorsinherit)
        // mdastudio:begincustomcode(AdditionalMethods,Additional Methods)
        // mdastudio:endcustomcode
    }
}
