using Fenlalio.CommonLibrary;

// -- USING ENDS HERE -- //

namespace AlraBex.Entities.Test
{
    /// <summary>
    /// A data access layer class for the AlraBex.Entities.MarriageList entitybase object.
    /// This class takes care of the CRUD actions for MarriageList, as well as the retrieval of collections of MarriageList based on simple criteria.
    /// </summary>
    public class MarriageListRepository
    : MarriageListRepositoryGenerated
    {
        // -- CLASS IS DEFINED HERE -- //
        public MarriageListRepository(string databaseName)
        : base(databaseName)
        {
        }
    }
}
