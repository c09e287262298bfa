// Stand-in for the host program: its base form.
namespace Obsalin
{
    public class FrmWithCallBack : System.Windows.Forms.Form
    {
    }
}
