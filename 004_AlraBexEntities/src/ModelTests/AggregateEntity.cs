using System;
using System.Data.Common;
using Vortal.CommonLibrary.Entities;
using Vortal.CommonLibrary.Collections;
using Vortal.CommonLibrary.Security;
using Vortal.CommonLibrary.Security.Extensions;
using Vortal.CommonLibrary.Exceptions;
using Vortal.ReferenceData.Entities;
using NextWay.ReferenceData.Entities.Client;


namespace AlraBex.Entities.ModelTests
{
	/// <summary>
	/// Serializable so the entity can be copied by the binary formatter; generated members come
	/// from the base class.
	/// </summary>
	[Serializable]
	public class AggregateEntity : AggregateEntityGenerated
	{
		public AggregateEntity()
		{
		}
	}

}
