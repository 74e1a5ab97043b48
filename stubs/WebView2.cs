// Stand-in for the NuGet package Microsoft.Web.WebView2, used where that package's WinForms control
// cannot run (Mono on Linux, see README). It has only the members that MainForm and its designer use,
// and it stands for a machine without the WebView2 runtime: EnsureCoreWebView2Async always fails with
// WebView2RuntimeNotFoundException, so the program shows its own no-runtime panel (pnNoRuntime).
using System;
using System.ComponentModel;
using System.Drawing;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace Microsoft.Web.WebView2.Core
{
    public class WebView2RuntimeNotFoundException : Exception
    {
        public WebView2RuntimeNotFoundException()
            : base("WebView2 runtime not found (stand-in).")
        {
        }
    }
}

namespace Microsoft.Web.WebView2.WinForms
{
    public class WebView2 : Control, ISupportInitialize
    {
        public object CreationProperties { get; set; }
        public Color DefaultBackgroundColor { get; set; }
        public double ZoomFactor { get; set; } = 1.0;
        public Uri Source { get; set; }

        public Task EnsureCoreWebView2Async()
        {
            return Task.FromException(new Core.WebView2RuntimeNotFoundException());
        }

        public void Reload()
        {
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }
}
