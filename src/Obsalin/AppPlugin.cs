/*
 * Wraps one account's plugin form and template form behind IPlugin2, passing start, stop and count
 * resets to the plugin form.
 */
namespace Obsalin
{
    public class AppPlugin : IPlugin2
    {
        public readonly Account Account;
        public readonly FrmCityletsCoUk FrmPlugin;
        public readonly FrmTemplate FrmTemplate;

        public AppPlugin(Account account, dynamic frmMenu)
        {
            Account = account;
            FrmPlugin = new FrmCityletsCoUk(account, frmMenu);
            // The template form takes the plugin form created on the line above, so FrmPlugin must
            // be set first.
            FrmTemplate = new FrmTemplate(account, frmMenu, FrmPlugin);
        }

        public string Name()
        {
            // The name is the account code, then a string decoded by Module1.SERT, then the
            // account id.
            return Account.Code + Module1.SERT("쀖", 1860681787) + Account.Id;
        }

        public FrmTemplate PluginForm()
        {
            return FrmTemplate;
        }

        public async System.Threading.Tasks.Task Start()
        {
            FrmPlugin.Start();
        }

        public void Stop()
        {
            FrmPlugin.Close();
        }

        public void ResetCount()
        {
            FrmPlugin.ResetCount();
        }
    }
}
