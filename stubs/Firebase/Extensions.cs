// Stand-in for Firebase.Extensions: ContinueWithOnMainThread. The stand-in's tasks finish at once on
// the calling thread, so the continuation runs there, synchronously.
using System;
using System.Threading.Tasks;

namespace Firebase.Extensions
{
    public static class TaskExtension
    {
        public static Task ContinueWithOnMainThread(this Task task, Action<Task> continuation)
        {
            return task.ContinueWith(continuation, TaskContinuationOptions.ExecuteSynchronously);
        }
    }
}
