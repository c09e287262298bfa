// Stand-in for the host program's browser control, which wraps WebView2 (it cannot run here):
// it keeps the filter it is given and loads an address with the framework's web client.
using System.Net;
using System.Text;
using System.Windows.Forms;
using Microsoft.Web.WebView2.Core;

namespace Obsalin
{
    public class BrowserControl : UserControl
    {
        public string[] FilterUrls { get; private set; }
        public CoreWebView2WebResourceContext FilterContext { get; private set; }

        public void InitFilterUrl(string[] urls, CoreWebView2WebResourceContext context)
        {
            FilterUrls = urls;
            FilterContext = context;
        }

        public string LoadText(string address)
        {
            using (var client = new WebClient { Encoding = Encoding.UTF8 })
                return client.DownloadString(address);
        }
    }
}
