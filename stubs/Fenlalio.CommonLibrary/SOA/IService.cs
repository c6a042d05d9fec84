// Stand-in for the framework's service client contract (Fenlalio.CommonLibrary.SOA.IService): every
// service client can be pinged, or pinged through its back end and database (the Ping endpoints).
namespace Fenlalio.CommonLibrary.SOA
{
    public interface IService
    {
        void Ping();
        void Ping(int? beSleep, int? dbSleep, bool? goToDB);
    }
}
