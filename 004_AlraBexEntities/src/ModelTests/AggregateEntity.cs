/*
 * Declares a serializable entity class with no members of its own, so its data and behaviour come
 * from AggregateEntityGenerated.
 */
using System;
using System.Data.Common;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Exceptions;
using Fenlalio.ReferenceData.Entities;
using Fenlalio.ReferenceData.Entities.Client;


namespace AlraBex.Entities.ModelTests
{
	[Serializable]
	public class AggregateEntity : AggregateEntityGenerated
	{
		public AggregateEntity()
		{
		}
	}

}
