// Stand-in for Unity.Jobs: a parallel-for job runs Execute(i) for every index on the thread pool
// from the moment it is scheduled; JobHandle.Complete() waits for it (and rethrows what it threw).
using System.Threading.Tasks;

namespace Unity.Jobs
{
    public interface IJobParallelFor
    {
        void Execute(int index);
    }

    public struct JobHandle
    {
        internal Task task;

        public void Complete()
        {
            task?.GetAwaiter().GetResult();
        }
    }

    public static class IJobParallelForExtensions
    {
        /// <summary>The job struct is copied here, as the engine copies it; its NativeArrays share
        /// their buffers with the caller's.</summary>
        public static JobHandle Schedule<T>(this T jobData, int arrayLength, int innerloopBatchCount) where T : struct, IJobParallelFor
        {
            return new JobHandle
            {
                task = Task.Run(() => Parallel.For(0, arrayLength, i => jobData.Execute(i)))
            };
        }
    }
}
