// Stand-in for the outside Community Help service: its contract, its client (the web site calls
// only Ping) and the service that the AlraBex service host opens to answer the client.
using System.ServiceModel;

namespace NextWay.Services.Community.Contracts.Help
{
    [ServiceContract]
    public interface IHelpService
    {
        [OperationContract]
        void Ping();
    }

    /// <summary>
    /// Client of the Help service on the endpoint of the application's config.
    /// </summary>
    public class HelpServiceClient : ClientBase<IHelpService>, IHelpService
    {
        public void Ping()
        {
            Channel.Ping();
        }
    }

    /// <summary>
    /// The Help service: Ping answers when the service is reachable.
    /// </summary>
    public class HelpService : IHelpService
    {
        public void Ping()
        {
        }
    }
}
