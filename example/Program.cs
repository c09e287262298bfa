// The example host: does the host program's part, starting the plug-in for one account.
using System;
using System.Windows.Forms;
using Obsalin;

static class Program
{
    [STAThread]
    static void Main(string[] args)
    {
        var account = new Account { Code = args[0], Id = int.Parse(args[1]), Name = args[0] };
        var plugin = new AppPlugin(account, null);
        plugin.Start();
        Application.Run(plugin.PluginForm());
    }
}
