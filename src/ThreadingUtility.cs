using System.Threading;

namespace au.com.daldalio.OnTheSync
{
    public static class ThreadingUtility
    {
        public delegate void ThreadDelegate();

        /// <summary>
        /// Starts the delegate on a new background thread in the multi-threaded apartment, at the
        /// priority given, and returns the thread at once.
        /// </summary>
        public static Thread RunInMTAThread(ThreadDelegate method, ThreadPriority priority)
        {
            Thread thread = new Thread(new ThreadStart(method));
            thread.SetApartmentState(ApartmentState.MTA);
            thread.IsBackground = true;
            thread.Priority = priority;
            thread.Start();
            return thread;
        }
    }
}
