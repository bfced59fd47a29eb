// Stand-in for the engine's UnityEngine.Networking.UnityWebRequest: a GET over .NET's HttpClient
// whose response feeds the DownloadHandler's callbacks. The callbacks run through the
// SynchronizationContext of the thread that sent the request when it has one (the engine's main
// thread), else on the worker.
using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Threading;
using System.Threading.Tasks;

namespace UnityEngine.Networking
{
    public partial class UnityWebRequest
    {
        static readonly HttpClient client = new HttpClient();
        readonly Dictionary<string, string> headers = new Dictionary<string, string>();

        public string url { get; set; }
        public DownloadHandler downloadHandler { get; set; }
        public long responseCode { get; private set; }
        public string error { get; private set; }
        public bool isDone { get; private set; }

        public UnityWebRequest(string url)
        {
            this.url = url;
        }

        public void SetRequestHeader(string name, string value)
        {
            headers[name] = value;
        }

        public UnityWebRequestAsyncOperation SendWebRequest()
        {
            // A second call starts another request here, unlike Unity, which throws
            // InvalidOperationException when a request is sent twice.
            var op = new UnityWebRequestAsyncOperation();
            var context = SynchronizationContext.Current;
            Task.Run(() => Run(op, context));
            return op;
        }

        async Task Run(UnityWebRequestAsyncOperation op, SynchronizationContext context)
        {
            void OnMain(Action action)
            {
                if (context != null)
                    context.Send(_ => action(), null);
                else
                    action();
            }

            var handler = downloadHandler;
            try
            {
                var request = new HttpRequestMessage(HttpMethod.Get, url);
                foreach (var header in headers)
                    request.Headers.TryAddWithoutValidation(header.Key, header.Value);
                using (var response = await client.SendAsync(request, HttpCompletionOption.ResponseHeadersRead))
                {
                    responseCode = (long)response.StatusCode;
                    if (!response.IsSuccessStatusCode)
                        error = "HTTP/1.1 " + responseCode + " " + response.ReasonPhrase;
                    long? length = response.Content.Headers.ContentLength;
                    if (handler != null && length.HasValue)
                        OnMain(() => handler.ReceiveContentLengthHeader((ulong)length.Value));
                    var body = await response.Content.ReadAsStreamAsync();
                    byte[] buffer = (handler as DownloadHandlerScript)?.buffer ?? new byte[64 * 1024];
                    bool more = true;
                    int read;
                    while (more && (read = await body.ReadAsync(buffer, 0, buffer.Length)) > 0)
                    {
                        if (handler != null)
                            OnMain(() => more = handler.ReceiveData(buffer, read));
                    }
                    if (!more)
                        error = "Request aborted";
                    else if (handler != null)
                        OnMain(handler.CompleteContent);
                }
            }
            catch (Exception e)
            {
                error = e.Message;
            }
            OnMain(() =>
            {
                isDone = true;
                op.Finish();
            });
        }
    }

    public class UnityWebRequestAsyncOperation : AsyncOperation
    {
    }
}
