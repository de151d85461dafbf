// Stand-in for Microsoft.Web.WebView2 (core part). The real package loads the Windows-only WebView2
// runtime, a browser engine, which cannot load under Mono on Linux. This one fetches the navigated
// document (file or http/https) and shows its text instead of rendering it; no script runs.
using System;
using System.IO;
using System.Net;
using System.Net.Http;
using System.Net.Sockets;
using System.Text.RegularExpressions;
using System.Threading.Tasks;

namespace Microsoft.Web.WebView2.Core
{
    // The folders and options are not used: nothing is kept between runs.
    public class CoreWebView2Environment
    {
        private CoreWebView2Environment() { }

        public static Task<CoreWebView2Environment> CreateAsync(string browserExecutableFolder, string userDataFolder, object options) =>
            Task.Run(() => new CoreWebView2Environment());
    }

    public enum CoreWebView2WebErrorStatus { Unknown, Timeout, CannotConnect, HostNameNotResolved }

    public class CoreWebView2NavigationCompletedEventArgs : EventArgs
    {
        internal CoreWebView2NavigationCompletedEventArgs(bool isSuccess, CoreWebView2WebErrorStatus status)
        {
            IsSuccess = isSuccess;
            WebErrorStatus = status;
        }

        public bool IsSuccess { get; }
        public CoreWebView2WebErrorStatus WebErrorStatus { get; }
    }

    // Never made: no script runs here, so no page posts a message.
    public class CoreWebView2WebMessageReceivedEventArgs : EventArgs
    {
        private CoreWebView2WebMessageReceivedEventArgs() { }

        public string TryGetWebMessageAsString() => throw new InvalidOperationException("No web message was received.");
    }

    public class CoreWebView2
    {
        private static readonly HttpClient Http = new HttpClient();
        private readonly Action<string> show;

        // show displays a document's text.
        internal CoreWebView2(Action<string> show) => this.show = show;

#pragma warning disable CS0067 // no script runs here, so no page ever posts a message
        public event EventHandler<CoreWebView2WebMessageReceivedEventArgs> WebMessageReceived;
#pragma warning restore CS0067
        public event EventHandler<CoreWebView2NavigationCompletedEventArgs> NavigationCompleted;

        // Takes an absolute URI or path; called on the UI thread, where NavigationCompleted is raised.
        public void Navigate(string uri) => Load(new Uri(uri));

        private async void Load(Uri target)
        {
            var status = CoreWebView2WebErrorStatus.Unknown;
            bool ok = true;
            string text;
            try
            {
                text = await Task.Run(async () => target.IsFile ? File.ReadAllText(target.LocalPath) : await Http.GetStringAsync(target));
                if (text.TrimStart().StartsWith("<")) text = HtmlToText(text);
            }
            catch (Exception e)
            {
                ok = false;
                status = StatusOf(e);
                text = "Navigation to " + target + " failed: " + e.Message;
            }
            show(Regex.Replace(text, "\r?\n", Environment.NewLine));
            NavigationCompleted?.Invoke(this, new CoreWebView2NavigationCompletedEventArgs(ok, status));
        }

        private static CoreWebView2WebErrorStatus StatusOf(Exception error)
        {
            if (error is TaskCanceledException) return CoreWebView2WebErrorStatus.Timeout;
            switch ((error.GetBaseException() as SocketException)?.SocketErrorCode)
            {
                case SocketError.HostNotFound: return CoreWebView2WebErrorStatus.HostNameNotResolved;
                case SocketError.ConnectionRefused: return CoreWebView2WebErrorStatus.CannotConnect;
                default: return CoreWebView2WebErrorStatus.Unknown; // a missing file, an HTTP error status
            }
        }

        // Plain text of an HTML document: scripts, styles and tags removed, block ends as line breaks.
        private static string HtmlToText(string html)
        {
            string s = Regex.Replace(html, @"<!--.*?-->|<(script|style|head)\b.*?</\1\s*>", "", RegexOptions.Singleline | RegexOptions.IgnoreCase);
            s = Regex.Replace(s, @"<(br|/p|/div|/h[1-6]|/li|/tr|/pre|/blockquote)\b[^>]*>", "\n", RegexOptions.IgnoreCase);
            s = WebUtility.HtmlDecode(Regex.Replace(Regex.Replace(s, @"<[^>]*>", ""), @"[ \t\r\f\v]+", " "));
            return Regex.Replace(s.Trim(), @"\s*\n\s*", "\n");
        }
    }
}
