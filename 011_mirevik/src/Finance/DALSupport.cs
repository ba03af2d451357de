using System;
using System.Threading;
using System.Threading.Tasks;

namespace mirevik
{
    /// <summary>Runs data-layer work on a thread of its own.</summary>
    public static class DALSupport
    {
        /// <summary>
        /// Runs the work on a new single-threaded-apartment background thread, which waits for the work's own awaits to
        /// finish; the returned task ends with the work (or its exception).
        /// </summary>
        public static Task StartSTATask(Func<Task> work)
        {
            var done = new TaskCompletionSource<object>();
            var thread = new Thread(() =>
            {
                try
                {
                    work().GetAwaiter().GetResult();
                    done.SetResult(null);
                }
                catch (Exception ex)
                {
                    done.SetException(ex);
                }
            });
            thread.SetApartmentState(ApartmentState.STA);
            thread.IsBackground = true;
            thread.Start();
            return done.Task;
        }
    }
}
