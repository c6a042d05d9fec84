namespace AlraBex.Entities.Test
{
	using System.Data.SqlClient;

	using Fenlalio.CommonLibrary.Entities;
	using Fenlalio.CommonLibrary.Collections;
	using Fenlalio.CommonLibrary.Common;
	using System.Data.Common;

	using Microsoft.Practices.EnterpriseLibrary.Data;
	using System.Linq.Expressions;

	using AlraBex.Entities.Test;

	/// <summary>
	/// This type represents the actual concrete Repository class responsible for
	/// saving, updating, deleting CloneCompositionEntity3 entity.
	/// This repository class provides the basic CRUD functionality
	/// </summary>
    public class CloneCompositionEntity3Repository : CloneCompositionEntity3RepositoryGenerated
    {
        /// <summary>
        /// The database name is passed on to the base repository; the entity's static Repository
        /// property creates this class with that name and calls Initialize before first use.
        /// </summary>
        public CloneCompositionEntity3Repository(string databaseName) : base(databaseName)
        {}
    }
}
