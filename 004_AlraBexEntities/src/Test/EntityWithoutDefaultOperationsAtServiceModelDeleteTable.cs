/*
 * Wraps a sequence of long values as a delete table for this entity type by handing them unchanged
 * to the DeleteTable base.
 */
using System.Collections.Generic;
using Fenlalio.CommonLibrary.Entities;

namespace AlraBex.Entities.Test {
	public class EntityWithoutDefaultOperationsAtServiceModelDeleteTable : DeleteTable {
		public EntityWithoutDefaultOperationsAtServiceModelDeleteTable(IEnumerable<long> items)
			: base(items) { }
	}
}
