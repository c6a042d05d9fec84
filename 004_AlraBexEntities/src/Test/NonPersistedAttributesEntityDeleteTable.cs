/*
 * Passes a sequence of long entity ids straight to the DeleteTable base constructor; the class
 * adds no members of its own.
 */
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.Serialization;
using Fenlalio.CommonLibrary;
using System.Collections;
using System.Collections.Generic;
using Microsoft.SqlServer.Server;
using AlraBex.Entities.Test;

namespace AlraBex.Entities.Test
{
	public class NonPersistedAttributesEntityDeleteTable : DeleteTable
	{

		public NonPersistedAttributesEntityDeleteTable(IEnumerable<long> items)
			: base(items)
		{
		}
	}
}
