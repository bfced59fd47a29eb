// Stand-in for the engine's UnityEngine.Networking.DownloadHandler and DownloadHandlerScript: the
// receiving end of a UnityWebRequest. The request calls these as the response arrives.
namespace UnityEngine.Networking
{
    public class DownloadHandler
    {
        /// <summary>Called once with the response's Content-Length, before the data.</summary>
        protected internal virtual void ReceiveContentLengthHeader(ulong contentLength)
        {
        }

        /// <summary>Called for each piece of the body; returning false aborts the request.</summary>
        protected internal virtual bool ReceiveData(byte[] data, int dataLength)
        {
            return true;
        }

        /// <summary>Called once the whole body has arrived.</summary>
        protected internal virtual void CompleteContent()
        {
        }
    }

    public class DownloadHandlerScript : DownloadHandler
    {
        internal readonly byte[] buffer;

        public DownloadHandlerScript()
        {
        }

        /// <summary>The body is handed to ReceiveData in this buffer.</summary>
        public DownloadHandlerScript(byte[] preallocatedBuffer)
        {
            buffer = preallocatedBuffer;
        }
    }
}
