// Stand-in for Unity's web requests, which can't run here: each request is really sent through the
// framework's HttpClient. It is not Unity.
using System;
using System.Collections.Generic;
using System.Net.Http;

namespace UnityEngine.Networking
{
    public class UnityWebRequest : IDisposable
    {
        public enum Result { InProgress, Success, ConnectionError, ProtocolError }

        static readonly HttpClient client = new HttpClient();
        readonly string url;
        readonly string method;
        readonly Dictionary<string, string> headers = new Dictionary<string, string>();
        public UploadHandlerRaw uploadHandler;
        public DownloadHandlerBuffer downloadHandler;
        public Result result = Result.InProgress;
        HttpResponseMessage response;

        public UnityWebRequest(string url, string method)
        {
            this.url = url;
            this.method = method;
        }

        public void SetRequestHeader(string name, string value) => headers[name] = value;

        // Sends the request and waits for the reply, so the operation that it returns has finished.
        public UnityWebRequestAsyncOperation SendWebRequest()
        {
            HttpRequestMessage message = new HttpRequestMessage(new HttpMethod(method), url);
            message.Content = new ByteArrayContent(uploadHandler?.data ?? Array.Empty<byte>());
            foreach (KeyValuePair<string, string> header in headers)
            {
                if (!message.Headers.TryAddWithoutValidation(header.Key, header.Value))
                {
                    message.Content.Headers.TryAddWithoutValidation(header.Key, header.Value);
                }
            }
            try
            {
                response = client.Send(message);
                downloadHandler.text = response.Content.ReadAsStringAsync().Result;
                result = response.IsSuccessStatusCode ? Result.Success : Result.ProtocolError;
            }
            catch (HttpRequestException)
            {
                // A connection that fails leaves the download handler empty.
                result = Result.ConnectionError;
            }
            return new UnityWebRequestAsyncOperation();
        }

        // Releases the reply that the request holds.
        public void Dispose() => response?.Dispose();
    }

    public class UnityWebRequestAsyncOperation { }

    public class UploadHandlerRaw
    {
        public readonly byte[] data;

        public UploadHandlerRaw(byte[] data) { this.data = data; }
    }

    public class DownloadHandlerBuffer
    {
        public string text { get; internal set; } = "";
    }
}
