/*
 * Web document: a zoomable browser fills the tab and navigates to the path when created. Key
 * presses are checked only for the save and close shortcuts.
 */
using System.Reflection;
using System.Windows.Forms;

namespace Notes.Object
{
    /// <summary>
    /// 网页
    /// </summary>
    public class WholeWeb : LDControl
    {
        public WebBrowserZoom Web;

        public WholeWeb(string title, string path) : base(title, path)
        {
            Web = new WebBrowserZoom();
            Web.Dock = DockStyle.Fill;
            MyTab.Controls.Add(Web);
            // PreviewKeyDown offers no Handled flag, so the result of DoWholeKeys is not used and
            // the browser still receives the key.
            Web.PreviewKeyDown += delegate (object sender, PreviewKeyDownEventArgs e) { DoWholeKeys(e.KeyData); };
            Web.Navigate(path);
        }
    }

    /// <summary>
    /// 可缩放的浏览器
    /// </summary>
    public class WebBrowserZoom : WebBrowser
    {
        /// <summary>
        /// 缩放比例（%）
        /// </summary>
        public int Factor = 100;

        /// <summary>
        /// 按比例缩放页面（IE 的 OLECMDID_OPTICAL_ZOOM）
        /// </summary>
        public void Zoom(int factor)
        {
            object browser = ActiveXInstance;
            if (browser != null)
                browser.GetType().InvokeMember("ExecWB", BindingFlags.InvokeMethod, null, browser, new object[] { 63, 2, factor, null });
        }
    }
}
