// Stand-in for SunnyUI's edit dialog base, a plain form.
namespace Sunny.UI
{
    public class UIEditForm : System.Windows.Forms.Form
    {
    }
}
