// Stand-in for Microsoft.Web.WebView2 (WinForms part). The real control hosts the Windows-only
// WebView2 runtime, a browser engine, which cannot load under Mono on Linux. This control shows
// the navigated document's text in a read-only text box and in its own Text.
using System;
using System.Drawing;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using Microsoft.Web.WebView2.Core;

namespace Microsoft.Web.WebView2.WinForms
{
    public class WebView2 : Control
    {
        private readonly TextBox view = new TextBox { Multiline = true, ReadOnly = true, Dock = DockStyle.Fill, ScrollBars = ScrollBars.Vertical };
        private readonly SynchronizationContext context;
        private Uri source;

        public WebView2()
        {
            Controls.Add(view);
            context = SynchronizationContext.Current;
        }

        public CoreWebView2 CoreWebView2 { get; private set; }

        public event EventHandler<CoreWebView2NavigationCompletedEventArgs> NavigationCompleted;

        public Color DefaultBackgroundColor
        {
            get => view.BackColor;
            set => view.BackColor = value;
        }

        public Uri Source
        {
            get => CoreWebView2 != null ? new Uri(CoreWebView2.Source) : source;
            set
            {
                source = value ?? throw new ArgumentNullException(nameof(value));
                CoreWebView2?.Navigate(value.AbsoluteUri);
            }
        }

        public async Task EnsureCoreWebView2Async(CoreWebView2Environment environment = null)
        {
            if (CoreWebView2 != null) return;
            var ui = SynchronizationContext.Current ?? context;
            if (environment == null) await CoreWebView2Environment.CreateAsync();
            if (CoreWebView2 != null) return;
            CoreWebView2 = new CoreWebView2(action => RunOnUi(ui, action), ShowText);
            CoreWebView2.NavigationCompleted += (s, e) => NavigationCompleted?.Invoke(this, e);
            if (source != null) CoreWebView2.Navigate(source.AbsoluteUri);
        }

        private void RunOnUi(SynchronizationContext ui, Action action)
        {
            if (IsHandleCreated && !IsDisposed) BeginInvoke(action);
            else if (ui != null) ui.Post(_ => action(), null);
            else action();
        }

        // Mono's layout can leave a docked multiline TextBox at one line's height; size it here too.
        protected override void OnSizeChanged(EventArgs e)
        {
            base.OnSizeChanged(e);
            view.Size = ClientSize;
        }

        private void ShowText(string text)
        {
            text = text.Replace("\r\n", "\n").Replace("\n", Environment.NewLine);
            view.Text = text;
            Text = text;
        }
    }
}
