// Stand-in for the framework's thread manager (Fenlalio.CommonLibrary.Threading.IThreadManager): lets the
// Ping actions make the web front end wait.
namespace Fenlalio.CommonLibrary.Threading
{
    public interface IThreadManager
    {
        /// <summary>Blocks the calling thread for the given milliseconds.</summary>
        void Sleep(int milliseconds);
    }
}
