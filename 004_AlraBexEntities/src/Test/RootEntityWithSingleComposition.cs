using System;
using System.Xml.Serialization;
using System.ServiceModel;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Entities.Indexing;
using Fenlalio.CommonLibrary.Serialization;
using Fenlalio.CommonLibrary.Exceptions;
using System.Xml.Schema;
using System.Transactions;
using System.CodeDom.Compiler;

namespace AlraBex.Entities.Test
{
	/// <summary>
	/// This class is part of the Mda.Domain framework technology.
	/// Root of parent child tests
	/// </summary>
	[Serializable]
	public class RootEntityWithSingleComposition : RootEntityWithSingleCompositionGenerated
	{
		/// <summary>
		/// Public parameterless constructor used by Clone to create copies; the generated base
		/// constructor is protected, so this is the instantiable type.
		/// </summary>
		public RootEntityWithSingleComposition()
		{
		}
	}
}
