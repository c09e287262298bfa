// Stand-in for the host program: the plug-in interface the host calls.
namespace Obsalin
{
    public interface IPlugin2
    {
        string Name();
        FrmTemplate PluginForm();
        System.Threading.Tasks.Task Start();
        void Stop();
        void ResetCount();
    }
}
