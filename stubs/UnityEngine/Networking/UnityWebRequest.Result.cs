// Stand-in for the engine's UnityEngine.Networking.UnityWebRequest.Result, the outcome of a request.
namespace UnityEngine.Networking
{
    public partial class UnityWebRequest
    {
        public enum Result
        {
            InProgress = 0,
            Success = 1,
            ConnectionError = 2,
            ProtocolError = 3,
            DataProcessingError = 4,
        }
    }
}
