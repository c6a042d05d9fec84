/*
 * Declares a serializable entity class that only adds a public parameterless constructor and
 * inherits all data and behaviour from its generated base.
 */
using System;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.ReferenceData.Entities;
using Fenlalio.Translator.Services.Contracts;

namespace AlraBex.Entities.ModelTests
{
	[Serializable()]
	public class SimpleEntity : SimpleEntityGenerated
	{
		#region Constructor

		public SimpleEntity()
		{
		}

		#endregion Constructor
	}
}
