using Fenlalio.CommonLibrary.Entities;
using System.Data.Common;
using Fenlalio.CommonLibrary.Collections;
namespace AlraBex.Entities.Test
{
    /// <summary>
    /// This class provides database access services for Wife.
    /// </summary>
    public class WifeRepository : WifeRepositoryGenerated
	{
        #region Constructor

        /// <summary>
        /// Default Constructor.
        /// </summary>
        public WifeRepository(string databaseName) : base(databaseName) {}

        #endregion Constructor
    }
}
