/*
 * Stands in for the host program's shared contract: the plug-in interface, the account and the
 * template form that holds a plug-in's work form.
 */
using System.Threading.Tasks;
using System.Windows.Forms;

namespace Obsalin.Shared
{
    public interface IPlugin2
    {
        string Name();
        FrmTemplate PluginForm();
        void Stop();
        void ResetCount();
        Task Start();
    }

    public class Account
    {
        public int Id { get; set; }
        public string Code { get; set; }
        public string Name { get; set; }
    }

    public class FrmTemplate : Form
    {
        public FrmTemplate(Account account, dynamic frmMenu, Form form)
        {
            Text = account.Name;
            Embed(this, form);
        }

        /// <summary>Docks a form inside a control and shows it there.</summary>
        public static void Embed(Control parent, Form form)
        {
            form.TopLevel = false;
            form.FormBorderStyle = FormBorderStyle.None;
            form.Dock = DockStyle.Fill;
            parent.Controls.Add(form);
            form.Show();
        }
    }
}
