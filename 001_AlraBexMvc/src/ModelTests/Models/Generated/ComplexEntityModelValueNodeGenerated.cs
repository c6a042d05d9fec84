/*
 * The base value node wrapping one complex entity model. The value-taking constructor hands the
 * model to the library base.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.Models;

namespace AlraBex.Mvc.ModelTests.Models.Generated
{
	[Serializable]
	public abstract class ComplexEntityModelValueNodeGenerated : MVCEntityModelValueNodeBase<ComplexEntityModel>
	{
		public ComplexEntityModelValueNodeGenerated()
		{
		}
		public ComplexEntityModelValueNodeGenerated(ComplexEntityModel value)
			: base(value)
		{
		}
	}
}
