/*
 * Stands in for the host program: it makes the menu form with Start, Stop and Reset count, loads
 * Obsalin.dll from its own folder as a plug-in and shows the plug-in's form inside the menu form.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Obsalin.Shared;

static class Program
{
    [STAThread]
    static void Main()
    {
        var menu = new Form { Width = 1000, Height = 600 };
        var plugin = (IPlugin2)Activator.CreateInstance(
            Assembly.LoadFrom(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Obsalin.dll"))
                .GetTypes().First(t => typeof(IPlugin2).IsAssignableFrom(t)),
            new Account { Id = 1, Code = "demo", Name = "Demo account" }, menu);
        FrmTemplate.Embed(menu, plugin.PluginForm());
        var bar = new FlowLayoutPanel { Dock = DockStyle.Top, Height = 32 };
        menu.Controls.Add(bar);
        menu.Text = plugin.Name();
        Add(bar, "Start", () => plugin.Start());
        Add(bar, "Stop", plugin.Stop);
        Add(bar, "Reset count", plugin.ResetCount);
        Application.Run(menu);
    }

    static void Add(Control bar, string text, Action click)
    {
        var button = new Button { Text = text, AutoSize = true };
        button.Click += (s, e) => click();
        bar.Controls.Add(button);
    }
}
