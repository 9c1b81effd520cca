// Small working replacement for Catel.Core, written from the callers: blocks the calling thread.
namespace Catel
{
    public static class ThreadHelper
    {
        public static void Sleep(int milliseconds)
        {
            System.Threading.Thread.Sleep(milliseconds);
        }
    }
}
