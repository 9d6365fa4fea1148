/*
 * Opens a window whose title, size and page all come from the named URLNavigation entry.
 */
using System.Drawing;
using System.Windows.Forms;

namespace Reader
{
    /// <summary>
    /// 显示 c\uconfig.xml 中一个导航项的页面
    /// </summary>
    public partial class BrowserForm : Form
    {
        public BrowserForm(string name)
        {
            InitializeComponent();
            URLNavigation nav = new URLNavigation(name);
            this.Text = nav.Name;
            // Size covers the whole window, borders and title bar included.
            this.Size = new Size(nav.FormWidth, nav.FormHeight);
            this.webBrowser.Navigate(nav.Url);
        }
    }
}
