// Stand-in for the host program: its frame, which shows the plug-in form inside it.
using System.Windows.Forms;

namespace Obsalin
{
    public class FrmTemplate : Form
    {
        public FrmTemplate(Account account, dynamic frmMenu, Form plugin)
        {
            Text = account.Name;
            Width = 900;
            Height = 600;
            plugin.TopLevel = false;
            plugin.FormBorderStyle = FormBorderStyle.None;
            plugin.Dock = DockStyle.Fill;
            Controls.Add(plugin);
            plugin.Show();
        }
    }
}
