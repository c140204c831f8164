/*
 * Checks that a shown RuntimeForm hosts a web view as its first control, uses a per-user local
 * folder, and opens the login address.
 */
using System;
using System.IO;
using Microsoft.Web.WebView2.WinForms;
using Xunit;

namespace valtetra
{
    public class RuntimeFormTest
    {
        [Fact]
        public void OpensLoginPageFromPerUserFolder()
        {
            var form = new RuntimeForm();
            form.Show();
            var webView = (WebView2)form.Controls[0];
            var dir = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "ValteTra");
            var data = webView.CreationProperties.UserDataFolder;
            // The form is expected to switch the working directory to this folder.
            Assert.Equal(dir, Directory.GetCurrentDirectory());
            Assert.Equal(Path.Combine(dir, "WebView2"), data);
            // The folder must exist, not merely be named.
            Assert.True(Directory.Exists(data));
            Assert.True(webView.CoreWebView2.Settings.AreDefaultContextMenusEnabled);
            Assert.False(webView.CoreWebView2.Settings.AreDevToolsEnabled);
            Assert.Equal(new Uri("https://app.example/login"), webView.Source);
        }
    }
}
