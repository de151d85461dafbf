// Stand-in for Microsoft.Web.WebView2 (WinForms part). The real control hosts the Windows-only
// WebView2 runtime, a browser engine, which cannot load under Mono on Linux. This control shows
// the navigated document's text in a read-only text box and in its own Text.
using System;
using System.Threading.Tasks;
using System.Windows.Forms;
using Microsoft.Web.WebView2.Core;

namespace Microsoft.Web.WebView2.WinForms
{
    public class WebView2 : Control
    {
        private readonly TextBox view = new TextBox { Multiline = true, ReadOnly = true, Dock = DockStyle.Fill, ScrollBars = ScrollBars.Vertical };

        public WebView2() => Controls.Add(view);

        public CoreWebView2 CoreWebView2 { get; private set; }

        public Task EnsureCoreWebView2Async(CoreWebView2Environment environment)
        {
            CoreWebView2 = new CoreWebView2(text => view.Text = Text = text);
            return Task.CompletedTask;
        }

        // Mono's layout can leave a docked multiline TextBox at one line's height; size it here too.
        protected override void OnSizeChanged(EventArgs e)
        {
            base.OnSizeChanged(e);
            view.Size = ClientSize;
        }
    }
}
