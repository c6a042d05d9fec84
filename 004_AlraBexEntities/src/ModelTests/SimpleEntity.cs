using System;
using Vortal.CommonLibrary.Collections;
using Vortal.CommonLibrary.Criteria;
using Vortal.CommonLibrary.Entities;
using Vortal.ReferenceData.Entities;
using Vortal.Translator.Services.Contracts;

namespace AlraBex.Entities.ModelTests
{
	/// <summary>
	/// Serializable so records can be copied or cached by value; members come from
	/// SimpleEntityGenerated.
	/// </summary>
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
