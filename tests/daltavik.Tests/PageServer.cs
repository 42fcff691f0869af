/*
 * Answers local HTTP requests from an in-memory map of paths to bytes. The constructor starts an
 * HttpListener and begins one asynchronous accept. Each Serve call re-arms the accept before
 * answering, so one request is handled per callback. Disposing the server closes the listener,
 * which ends that loop.
 */
using System;
using System.Collections.Generic;
using System.Net;

namespace daltavik.Tests
{
    /// <summary>
    /// Serves the given pages at http://127.0.0.1/ (port 80: the program's address pattern takes
    /// no port), each movie after swfDelay milliseconds; any other path is 404.
    /// </summary>
    sealed class PageServer : IDisposable
    {
        readonly HttpListener listener = new HttpListener();
        readonly Dictionary<string, byte[]> pages;
        readonly int swfDelay;

        public PageServer(Dictionary<string, byte[]> pages, int swfDelay)
        {
            this.pages = pages;
            this.swfDelay = swfDelay;
            listener.Prefixes.Add("http://127.0.0.1:80/");
            listener.Start();
            listener.BeginGetContext(Serve, null);
        }

        void Serve(IAsyncResult result)
        {
            HttpListenerContext context;
            // After Close, EndGetContext throws; returning without re-arming stops the loop.
            try { context = listener.EndGetContext(result); }
            catch (Exception) { return; }
            // Accepting the next request before answering lets another request be served while
            // this one sleeps.
            listener.BeginGetContext(Serve, null);
            byte[] body;
            // The delay applies to any path ending in .swf, even one that is not in the map.
            if (context.Request.Url.AbsolutePath.EndsWith(".swf"))
                System.Threading.Thread.Sleep(swfDelay);
            if (pages.TryGetValue(context.Request.Url.AbsolutePath, out body))
            {
                // The length is set before the body is written.
                context.Response.ContentLength64 = body.Length;
                context.Response.OutputStream.Write(body, 0, body.Length);
            }
            else
                context.Response.StatusCode = 404;
            // Closing the response sends it, including a bare 404.
            context.Response.Close();
        }

        public void Dispose()
        {
            listener.Close();
        }
    }
}
