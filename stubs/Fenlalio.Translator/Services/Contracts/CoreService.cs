// Stand-in for the outside Translator Core service: its contract, its client (the web site calls
// only Ping) and the service that the AlraBex service host opens to answer the client.
using System.ServiceModel;

namespace Fenlalio.Translator.Services.Contracts.Core
{
    [ServiceContract]
    public interface ICoreService
    {
        [OperationContract]
        void Ping();
    }

    /// <summary>
    /// Client of the Core service on the endpoint of the application's config.
    /// </summary>
    public class CoreServiceClient : ClientBase<ICoreService>, ICoreService
    {
        public void Ping()
        {
            Channel.Ping();
        }
    }

    /// <summary>
    /// The Core service: Ping answers when the service is reachable.
    /// </summary>
    public class CoreService : ICoreService
    {
        public void Ping()
        {
        }
    }
}
