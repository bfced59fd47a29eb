using System.Collections;
using System.Threading;

public class ThreadJob : IEnumerator
{
    public int JobID { get; private set; }
    public bool finished
    {
        get { return _finished; }
        private set { _finished = value; }
    }
    public bool canceled
    {
        get { return _canceled; }
        private set { _canceled = value; }
    }

    public System.Exception error { get; private set; }

    private Thread thread;
    private object result;

    private Mutex mLock;

    private bool _finished;
    private bool _canceled;

    /// <summary>
    /// The mutex guards result, finished and error between the worker setting them and the reader.
    /// </summary>
    public ThreadJob(int jobID, Thread thread)
    {
        mLock = new Mutex();
        JobID = jobID;
        this.thread = thread;
    }

    public object Current
    {
        get
        {
            mLock.WaitOne();
            object r = result;
            mLock.ReleaseMutex();
            return r;
        }
    }

    /// <summary>
    /// As a coroutine this keeps yielding each frame until the job finishes; Current then holds the
    /// result, or null on error.
    /// </summary>
    public bool MoveNext()
    {
        return !finished;
    }

    /// <summary>
    /// Reset clears result and finished but keeps error and canceled.
    /// </summary>
    public void Reset()
    {
        mLock.WaitOne();
        result = null;
        finished = false;
        mLock.ReleaseMutex();
    }

    public void SetResult(object result)
    {
        mLock.WaitOne();
        this.result = result;
        finished = true;
        mLock.ReleaseMutex();
    }

    public void SetError(System.Exception e)
    {
        mLock.WaitOne();
        this.error = e;
        finished = true;
        mLock.ReleaseMutex();
    }

    /// <summary>
    /// Cancel sets the flags without taking the mutex. Abort throws ThreadStateException when the
    /// thread is in a state that cannot be aborted, and PlatformNotSupportedException on .NET,
    /// where the worker then runs to its end; both are ignored so Cancel still marks the job
    /// finished.
    /// </summary>
    public void Cancel()
    {
        finished = true;
        this._canceled = true;
        try
        {
            thread?.Abort();
        }
        catch (ThreadStateException) { }
        catch (System.PlatformNotSupportedException) { }
    }
}
