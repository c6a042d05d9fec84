// Stand-in for the framework's service client contract (Fenlalio.CommonLibrary.SOA.IService): every
// service client can be pinged.
namespace Fenlalio.CommonLibrary.SOA
{
    public interface IService
    {
        void Ping();
    }
}
