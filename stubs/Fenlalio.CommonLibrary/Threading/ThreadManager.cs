// Stand-in for the framework's default thread manager (see IThreadManager): sleeps on the current thread.
using System.Threading;

namespace Fenlalio.CommonLibrary.Threading
{
    public class ThreadManager : IThreadManager
    {
        public void Sleep(int milliseconds)
        {
            if (milliseconds > 0)
                Thread.Sleep(milliseconds);
        }
    }
}
