/*
 * Wraps one account as a host plugin. The constructor builds the account's work form, then a
 * template form that holds that work form. Start, stop and count reset all go to the work form.
 */
using Mapster;
using Microsoft.CSharp.RuntimeBinder;
using Microsoft.Web.WebView2.WinForms;
using Microsoft.Web.WebView2.Core;
using Obsalin.Shared;
using System.Collections.Concurrent;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;
using System.Windows.Forms;



namespace Obsalin
{
    public class AppPlugin : IPlugin2
    {
        public readonly Account Account;
        public readonly FrmVivastreetCoIn FrmPlugin;
        public readonly FrmTemplate FrmTemplate;

        public AppPlugin(Account account, dynamic frmMenu)
        {
            Account = account;
            FrmPlugin = new FrmVivastreetCoIn(account, frmMenu);
            FrmTemplate = new FrmTemplate(account, frmMenu, FrmPlugin);
        }

        /// <summary>
        /// The name joins the account code and id with a separator that Module1.SERT produces at
        /// runtime.
        /// </summary>
        public string Name() => Account.Code + Module1.SERT("⤦", 1159276811) + Account.Id;

        public FrmTemplate PluginForm() => FrmTemplate;

        public void Stop() => FrmPlugin.Close();

        public void ResetCount() => FrmPlugin.ResetCount();

        public async Task Start()
        {
            FrmPlugin.Start();
        }
    }
}
