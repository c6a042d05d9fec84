/*
 * Wraps a sequence of long IDs and passes it unchanged to the base DeleteTable constructor.
 */
using System.Collections;
using System.Collections.Generic;
using System.Xml.Serialization;

using Fenlalio.CommonLibrary.Entities;

// -- USING ENDS HERE -- //

namespace AlraBex.Entities.Test
{
    public class MarriageListDeleteTable
	: DeleteTable
    {
		public MarriageListDeleteTable(IEnumerable<long> items)
            : base(items) { }
		
	}
}
