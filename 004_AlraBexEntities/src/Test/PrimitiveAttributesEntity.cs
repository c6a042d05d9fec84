/*
 * Extends the generated entity base with a serializable class whose only constructor adds nothing
 * beyond the base one.
 */
namespace AlraBex.Entities.Test
{
    using System;
    using System.Diagnostics.CodeAnalysis;
    using System.Xml.Serialization;

    using Fenlalio.CommonLibrary.Entities;
    using Fenlalio.CommonLibrary.Common;
    using Microsoft.SqlServer.Server;
    using System.Data.SqlClient;
    using Fenlalio.CommonLibrary.Collections;
    using System.Data.Common;
    using Microsoft.Practices.EnterpriseLibrary.Data;


	/// <summary>
	/// Serialization also requires every field inherited from the base class to be serializable.
	/// </summary>
	[Serializable]
	public class PrimitiveAttributesEntity : PrimitiveAttributesEntityGenerated
	{
        public PrimitiveAttributesEntity()
            : base()
        {
        }
  }
}
