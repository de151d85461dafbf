// Stand-in for Microsoft.Web.WebView2 (core part). The real package loads the Windows-only WebView2
// runtime, a browser engine, which cannot load under Mono on Linux. This one fetches the navigated
// document (file or http/https) and shows its text instead of rendering it; no script runs.
using System;
using System.IO;
using System.Net;
using System.Net.Http;
using System.Net.Sockets;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading.Tasks;

namespace Microsoft.Web.WebView2.Core
{
    public class CoreWebView2EnvironmentOptions
    {
    }

    public class CoreWebView2Environment
    {
        private CoreWebView2Environment(string userDataFolder) => UserDataFolder = userDataFolder;

        public string UserDataFolder { get; }

        public static Task<CoreWebView2Environment> CreateAsync(string browserExecutableFolder = null,
            string userDataFolder = null, CoreWebView2EnvironmentOptions options = null)
        {
            return Task.Run(() =>
            {
                if (!string.IsNullOrEmpty(userDataFolder))
                {
                    userDataFolder = Path.GetFullPath(userDataFolder);
                    Directory.CreateDirectory(userDataFolder);
                }
                return new CoreWebView2Environment(userDataFolder);
            });
        }
    }

    public enum CoreWebView2WebErrorStatus
    {
        Unknown = 0,
        Timeout = 7,
        ConnectionAborted = 9,
        CannotConnect = 12,
        HostNameNotResolved = 13,
        OperationCanceled = 14,
    }

    public class CoreWebView2NavigationCompletedEventArgs : EventArgs
    {
        internal CoreWebView2NavigationCompletedEventArgs(bool isSuccess, CoreWebView2WebErrorStatus status, ulong navigationId)
        {
            IsSuccess = isSuccess;
            WebErrorStatus = status;
            NavigationId = navigationId;
        }

        public bool IsSuccess { get; }
        public CoreWebView2WebErrorStatus WebErrorStatus { get; }
        public ulong NavigationId { get; }
    }

    public class CoreWebView2WebMessageReceivedEventArgs : EventArgs
    {
        internal CoreWebView2WebMessageReceivedEventArgs(string source, string webMessageAsJson)
        {
            Source = source;
            WebMessageAsJson = webMessageAsJson;
        }

        public string Source { get; }
        public string WebMessageAsJson { get; }

        // The message when it is a JSON string; anything else throws, as in the real control.
        public string TryGetWebMessageAsString()
        {
            var m = Regex.Match(WebMessageAsJson ?? "", @"^\s*""((?:[^""\\]|\\.)*)""\s*$");
            if (!m.Success) throw new ArgumentException("The web message is not a string.");
            return Regex.Replace(m.Groups[1].Value, @"\\(u[0-9a-fA-F]{4}|.)", e =>
            {
                string esc = e.Groups[1].Value;
                switch (esc[0])
                {
                    case 'u': return ((char)Convert.ToInt32(esc.Substring(1), 16)).ToString();
                    case 'n': return "\n";
                    case 'r': return "\r";
                    case 't': return "\t";
                    case 'b': return "\b";
                    case 'f': return "\f";
                    default: return esc;
                }
            });
        }
    }

    public class CoreWebView2
    {
        private static readonly HttpClient Http = new HttpClient();
        private readonly Action<Action> post;
        private readonly Action<string> show;
        private ulong lastNavigationId;

        // post runs an action on the UI thread; show displays a document's text.
        internal CoreWebView2(Action<Action> post, Action<string> show)
        {
            this.post = post;
            this.show = show;
        }

        public string Source { get; private set; } = "about:blank";

#pragma warning disable CS0067 // no script runs here, so no page ever posts a message
        public event EventHandler<CoreWebView2WebMessageReceivedEventArgs> WebMessageReceived;
#pragma warning restore CS0067
        public event EventHandler<CoreWebView2NavigationCompletedEventArgs> NavigationCompleted;

        public void Navigate(string uri)
        {
            if (!Uri.TryCreate(uri ?? "", UriKind.Absolute, out Uri target))
            {
                if (string.IsNullOrEmpty(uri) || !Path.IsPathRooted(uri))
                    throw new ArgumentException("Value does not fall within the expected range.", nameof(uri));
                target = new Uri(Path.GetFullPath(uri));
            }
            ulong id = ++lastNavigationId;
            Source = target.AbsoluteUri;
            Fetch(target).ContinueWith(t => post(() =>
            {
                bool ok = t.Status == TaskStatus.RanToCompletion && t.Result.ok;
                var status = CoreWebView2WebErrorStatus.OperationCanceled;
                if (id == lastNavigationId)
                {
                    status = ok ? CoreWebView2WebErrorStatus.Unknown : StatusOf(t.Exception?.InnerException);
                    show(t.Status == TaskStatus.RanToCompletion ? t.Result.text
                        : "Navigation to " + target + " failed: " + t.Exception?.GetBaseException().Message);
                }
                NavigationCompleted?.Invoke(this, new CoreWebView2NavigationCompletedEventArgs(ok && id == lastNavigationId, status, id));
            }));
        }

        private static async Task<(string text, bool ok)> Fetch(Uri uri)
        {
            switch (uri.Scheme)
            {
                case "about":
                    return ("", true);
                case "file":
                    string path = uri.LocalPath;
                    string content = await Task.Run(() => File.ReadAllText(path)).ConfigureAwait(false);
                    bool html = Regex.IsMatch(path, @"\.x?html?$", RegexOptions.IgnoreCase) || content.TrimStart().StartsWith("<");
                    return (html ? HtmlToText(content) : content, true);
                case "http":
                case "https":
                    using (var response = await Http.GetAsync(uri).ConfigureAwait(false))
                    {
                        string body = await response.Content.ReadAsStringAsync().ConfigureAwait(false);
                        string type = response.Content.Headers.ContentType?.MediaType ?? "";
                        return (type.Contains("html") ? HtmlToText(body) : body, response.IsSuccessStatusCode);
                    }
                default:
                    throw new NotSupportedException("The scheme '" + uri.Scheme + "' is not supported.");
            }
        }

        private static CoreWebView2WebErrorStatus StatusOf(Exception error)
        {
            for (var e = error; e != null; e = e.InnerException)
            {
                if (e is TaskCanceledException || (e as WebException)?.Status == WebExceptionStatus.Timeout)
                    return CoreWebView2WebErrorStatus.Timeout;
                switch ((e as WebException)?.Status)
                {
                    case WebExceptionStatus.NameResolutionFailure: return CoreWebView2WebErrorStatus.HostNameNotResolved;
                    case WebExceptionStatus.ConnectFailure: return CoreWebView2WebErrorStatus.CannotConnect;
                    case WebExceptionStatus.ConnectionClosed:
                    case WebExceptionStatus.ReceiveFailure:
                    case WebExceptionStatus.SendFailure: return CoreWebView2WebErrorStatus.ConnectionAborted;
                }
                switch ((e as SocketException)?.SocketErrorCode)
                {
                    case SocketError.HostNotFound:
                    case SocketError.NoData: return CoreWebView2WebErrorStatus.HostNameNotResolved;
                    case SocketError.ConnectionRefused:
                    case SocketError.HostUnreachable:
                    case SocketError.NetworkUnreachable: return CoreWebView2WebErrorStatus.CannotConnect;
                    case SocketError.TimedOut: return CoreWebView2WebErrorStatus.Timeout;
                    case SocketError.ConnectionReset:
                    case SocketError.ConnectionAborted: return CoreWebView2WebErrorStatus.ConnectionAborted;
                }
            }
            return CoreWebView2WebErrorStatus.Unknown;
        }

        // Plain text of an HTML document: scripts, styles and tags removed, block ends as line breaks.
        private static string HtmlToText(string html)
        {
            string s = Regex.Replace(html, @"<!--.*?-->|<(script|style|head)\b.*?</\1\s*>", "", RegexOptions.Singleline | RegexOptions.IgnoreCase);
            s = Regex.Replace(s, @"<(br|/p|/div|/h[1-6]|/li|/tr|/title|/pre|/blockquote)\b[^>]*>", "\n", RegexOptions.IgnoreCase);
            s = WebUtility.HtmlDecode(Regex.Replace(s, @"<[^>]*>", ""));
            var text = new StringBuilder();
            foreach (string line in s.Split('\n'))
            {
                string l = Regex.Replace(line, @"\s+", " ").Trim();
                if (l.Length > 0) text.Append(text.Length > 0 ? Environment.NewLine : "").Append(l);
            }
            return text.ToString();
        }
    }
}
