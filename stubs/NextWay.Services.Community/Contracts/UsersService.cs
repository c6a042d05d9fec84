// Stand-in for the outside Community Users service: its contract, its client (the web site calls
// only Ping) and the service that the AlraBex service host opens to answer the client.
using System.ServiceModel;

namespace NextWay.Services.Community.Contracts.Users
{
    [ServiceContract]
    public interface IUsersService
    {
        [OperationContract]
        void Ping();
    }

    /// <summary>
    /// Client of the Users service on the endpoint of the application's config.
    /// </summary>
    public class UsersServiceClient : ClientBase<IUsersService>, IUsersService
    {
        public void Ping()
        {
            Channel.Ping();
        }
    }

    /// <summary>
    /// The Users service: Ping answers when the service is reachable.
    /// </summary>
    public class UsersService : IUsersService
    {
        public void Ping()
        {
        }
    }
}
