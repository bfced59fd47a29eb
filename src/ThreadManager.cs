/*
 * Runs delegates on new threads and tracks each run as a ThreadJob, stored in mThreadJobs under an
 * increasing ID; the dictionary also serves as the lock. A worker reports back through
 * OnResultCallback, OnErrorCallback or OnJobCancel, and each of these removes the job's entry
 * under that lock. The first two then complete the ThreadJob, whose MoveNext turns false once it
 * is finished, so a caller can poll or yield on it.
 */
using Framework;
using System;
using System.Collections.Generic;
using System.Threading;
using UnityEngine;

/*
 * 线程管理
 */
public class ThreadManager : Manager
{

    /// <summary>
    /// Post-increment means each read returns the current value and then advances it, giving 0, 1,
    /// 2 and so on; it is read only inside the lock.
    /// </summary>
    private int NextThreadJobID { get { return mNextThreadJobID++; } }
    private int mNextThreadJobID;

    private Dictionary<int, ThreadJob> mThreadJobs;

    public ThreadManager()
    {
        mNextThreadJobID = 0;
        mThreadJobs = new Dictionary<int, ThreadJob>();


    }

    private void OnDestroy()
    {
        // Cancel marks each job; .NET can't abort a thread, so each worker runs to its end, and
        // its result or error callback removes the job under the lock, which this loop holds so
        // that no job leaves the dictionary while it is enumerated.
        lock (mThreadJobs)
        {
            foreach (var job in mThreadJobs)
            {
                job.Value.Cancel();
            }
        }
    }

    public ThreadJob SetJob<T>(Func<T> job)
    {
        int jobID;
        lock (mThreadJobs)
        {
            jobID = NextThreadJobID;
            Thread thread = new Thread(() =>
            {
                try
                {
                    T result = job();
                    OnResultCallback(jobID, result);
                }
                catch (ThreadAbortException)
                {
                    OnJobCancel(jobID);
                }
                catch (Exception e)
                {
                    Debug.LogError("Job Exception: " + e.ToString());
                    OnErrorCallback(jobID, e);
                }
            });

            // The thread starts before its job is stored, but the lock is still held, so a worker
            // that finishes at once blocks in its callback until the entry exists; without this,
            // its result would find no entry and be dropped.
            thread.Start();
            var threadJob = new ThreadJob(jobID, thread);
            mThreadJobs[jobID] = threadJob;
            return threadJob;
        }
    }

    public ThreadJob SetJob(Action job)
    {
        int jobID;
        lock (mThreadJobs)
        {
            jobID = NextThreadJobID;
            Thread thread = new Thread(() =>
            {
                try
                {
                    job();
                    OnResultCallback(jobID);
                }
                catch (ThreadAbortException)
                {
                    OnJobCancel(jobID);
                }
                catch (Exception e)
                {
                    Debug.LogError("Job Exception: " + e.ToString());
                    OnErrorCallback(jobID, e);
                }
            });

            thread.Start();
            var threadJob = new ThreadJob(jobID, thread);
            mThreadJobs[jobID] = threadJob;
            return threadJob;
        }
    }

    public void OnResultCallback(int jobID, object result = null)
    {
        ThreadJob threadJob = null;
        lock (mThreadJobs)
        {
            // An ID with no entry is ignored, so a job that was already removed gets no result.
            if (mThreadJobs.ContainsKey(jobID))
            {
                threadJob = mThreadJobs[jobID];
                mThreadJobs.Remove(jobID);
            }
        }
        //这里不用加锁，因为取threadJob的时候已经把它从mThreadJobs中移除了
        if (threadJob != null)
            threadJob.SetResult(result);
    }

    public void OnErrorCallback(int jobID, Exception e)
    {
        ThreadJob threadJob = null;
        lock (mThreadJobs)
        {
            if (mThreadJobs.ContainsKey(jobID))
            {
                threadJob = mThreadJobs[jobID];
                mThreadJobs.Remove(jobID);
            }
        }
        //这里不用加锁，因为取threadJob的时候已经把它从mThreadJobs中移除了
        if (threadJob != null)
            threadJob.SetError(e);
    }

    public void OnJobCancel(int jobID)
    {
        lock (mThreadJobs)
        {
            if (mThreadJobs.ContainsKey(jobID))
                mThreadJobs.Remove(jobID);
        }
    }
}
