/*
 * Declares CompositeEntity, a serializable class whose behaviour comes from
 * CompositeEntityGenerated.
 */
using System;
using Microsoft.Practices.EnterpriseLibrary.Data;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.Common;
using System.Data.SqlClient;
using Microsoft.SqlServer.Server;
using System.Data.Common;
using System.ServiceModel;
using AlraBex.Entities;
using AlraBex.Entities.ModelTests;

namespace AlraBex.Entities.ModelTests
{
	/// <summary>
	/// Marked serializable, so instances can take part in runtime serialization.
	/// </summary>
	[Serializable]
	public class CompositeEntity : CompositeEntityGenerated
	{
		/// <summary>
		/// Adds no setup beyond the base constructor.
		/// </summary>
		public CompositeEntity()
		{
		}
	}
}
