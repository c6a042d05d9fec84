// Stand-in for the outside CommonLibrary AppProfiles service: its contract, its client (the web site calls
// only Ping) and the service that the AlraBex service host opens to answer the client.
using System.ServiceModel;

namespace Fenlalio.CommonLibrary.Services.Contracts.AppProfiles
{
    [ServiceContract]
    public interface IAppProfilesService
    {
        [OperationContract]
        void Ping();
    }

    /// <summary>
    /// Client of the AppProfiles service on the endpoint of the application's config.
    /// </summary>
    public class AppProfilesServiceClient : ClientBase<IAppProfilesService>, IAppProfilesService
    {
        public void Ping()
        {
            Channel.Ping();
        }
    }

    /// <summary>
    /// The AppProfiles service: Ping answers when the service is reachable.
    /// </summary>
    public class AppProfilesService : IAppProfilesService
    {
        public void Ping()
        {
        }
    }
}
