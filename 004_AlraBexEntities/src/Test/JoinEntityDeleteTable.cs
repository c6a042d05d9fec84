/*
 * Passes a sequence of Int64 ids to the DeleteTable base constructor.
 */
namespace AlraBex.Entities.Test
{
	using System;
	using Fenlalio.CommonLibrary.Entities;
	using System.Collections.Generic;


	public class JoinEntityDeleteTable : DeleteTable
	{
		public JoinEntityDeleteTable(IEnumerable<Int64> items) : base(items)
	    {
	    }	
	}
}
