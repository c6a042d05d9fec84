// Stand-in for the outside CommonLibrary Common service: its contract, its client (the web site calls
// only Ping) and the service that the AlraBex service host opens to answer the client.
using System.ServiceModel;

namespace Fenlalio.CommonLibrary.Services.Contracts.Common
{
    [ServiceContract]
    public interface ICommonService
    {
        [OperationContract]
        void Ping();
    }

    /// <summary>
    /// Client of the Common service on the endpoint of the application's config.
    /// </summary>
    public class CommonServiceClient : ClientBase<ICommonService>, ICommonService
    {
        public void Ping()
        {
            Channel.Ping();
        }
    }

    /// <summary>
    /// The Common service: Ping answers when the service is reachable.
    /// </summary>
    public class CommonService : ICommonService
    {
        public void Ping()
        {
        }
    }
}
