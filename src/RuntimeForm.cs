/*
 * Hosts a WebView2 browser that fills the window, keeps its browser profile in a per-user local
 * data folder, and opens a login page. The constructor only prepares folders and the control; the
 * browser core is created asynchronously in the Load handler before settings and navigation.
 */
using System;
using System.IO;
using System.Windows.Forms;
using Microsoft.Web.WebView2.WinForms;

namespace valtetra
{
    public sealed class RuntimeForm : Form
    {
        private readonly WebView2 webView = new WebView2();

        public RuntimeForm()
        {
            Text = "ValteTra";
            StartPosition = FormStartPosition.CenterScreen;
            MinimumSize = new System.Drawing.Size(900, 600);
            Size = new System.Drawing.Size(1280, 800);
            
            var runtimeDir = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "ValteTra");
            Directory.CreateDirectory(runtimeDir);
            // This changes the working directory for the whole process, so later relative paths
            // resolve inside this folder.
            Directory.SetCurrentDirectory(runtimeDir);
            
            var webViewDir = Path.Combine(runtimeDir, "WebView2");
            Directory.CreateDirectory(webViewDir);
            // This must be set before the core is initialized in Load.
            webView.CreationProperties = new CoreWebView2CreationProperties { UserDataFolder = webViewDir };
            
            webView.Dock = DockStyle.Fill;
            Controls.Add(webView);
            
            Load += async (_, _) => {
                // CoreWebView2 stays null until this completes, so the settings and navigation
                // must come after it.
                await webView.EnsureCoreWebView2Async();
                webView.CoreWebView2.Settings.AreDefaultContextMenusEnabled = true;
                webView.CoreWebView2.Settings.AreDevToolsEnabled = false;
                webView.Source = new Uri("https://app.example/login");
            };
        }
    }
}
