// Stand-in for the WebView2 control, whose browser runs only on Windows: it renders no page,
// fetches nothing, and shows the address that it was sent to.
using System;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace Microsoft.Web.WebView2.WinForms
{
    public class CoreWebView2CreationProperties { public string UserDataFolder; }

    public class CoreWebView2Settings { public bool AreDefaultContextMenusEnabled, AreDevToolsEnabled; }

    public class CoreWebView2 { public CoreWebView2Settings Settings = new CoreWebView2Settings(); }

    public class WebView2 : Label
    {
        private Uri source;
        public CoreWebView2CreationProperties CreationProperties;
        public CoreWebView2 CoreWebView2;
        public Uri Source { get => source; set => Text = (source = value).ToString(); }
        public Task EnsureCoreWebView2Async() => Task.FromResult(CoreWebView2 ??= new CoreWebView2());
    }
}
