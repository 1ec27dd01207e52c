/*
 * Tests drive the plug-in and its work form against local HTML pages in stubs/site, with every
 * interval set to zero so that runs do not wait. Load builds a plug-in for a test account and sets
 * its config, then each test starts runs on FrmPlugin and checks Session: targets, kept leads,
 * counts, logs and the processing flag.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using Obsalin;
using Obsalin.Shared;
using Xunit;

public class PluginTests
{
    /// <summary>
    /// This climbs from the test output folder to stubs/site and makes a file URI ending in a
    /// slash, so that Site + "list1.html" is a full URI that WebClient can load.
    /// </summary>
    static readonly string Site = new Uri(Path.GetFullPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "../../../../../stubs/site/"))).ToString();

    /// <summary>
    /// Without this, creating a form would install the WinForms context, and awaits in Start would
    /// wait for a message loop that tests never run.
    /// </summary>
    public PluginTests() => WindowsFormsSynchronizationContext.AutoInstall = false;

    static AppPlugin Load(string filterUrls)
    {
        var plugin = new AppPlugin(new Account { Id = 7, Code = "acc", Name = "Account" }, new Form());
        var cfg = plugin.FrmPlugin.Session.Cfg;
        cfg.FilterUrls = filterUrls;
        cfg.IsSaveOnlyHasPhone = true;
        cfg.IntervalListMin = cfg.IntervalListMax = cfg.IntervalNextPageMin = cfg.IntervalNextPageMax = cfg.IntervalDetailMin = cfg.IntervalDetailMax = 0;
        return plugin;
    }

    [Fact]
    public void HostLoadsThePlugin()
    {
        var plugin = Load("");
        // The plug-in name starts with the account code and ends with its Id.
        Assert.StartsWith("acc", plugin.Name());
        Assert.EndsWith("7", plugin.Name());
        Assert.Same(plugin.FrmTemplate, plugin.PluginForm());
        Assert.Contains(plugin.FrmPlugin, plugin.PluginForm().Controls.Cast<Control>());
        plugin.Stop();
        Assert.True(plugin.FrmPlugin.IsDisposed);
    }

    [Fact]
    public void SetDataKeepsTheCallersLists()
    {
        var session = new AppSession("c", "n", new AppSettings());
        var before = DateTime.UtcNow;
        var results = new List<Lead>();
        var logs = new List<Log>();
        session.SetData(results, logs);
        Assert.Same(results, session.Results);
        Assert.Same(logs, session.Logs);
        Assert.InRange(session.LastUpdate, before, DateTime.UtcNow);
    }

    [Fact]
    public void SertAnswersOnlyItsOwnAssembly()
    {
        var sert = typeof(AppPlugin).Assembly.GetType("Module1").GetMethod("SERT");
        // Calls the static SERT method on Module1 with "abc" and 5 and expects null.
        Assert.Null(sert.Invoke(null, new object[] { "abc", 5 }));
        Assert.NotNull(new AppSettings().PhoneFormat);
    }

    [Fact]
    public async Task RunCollectsLeadsAndCountsThem()
    {
        var plugin = Load(Site + "list1.html");
        var session = plugin.FrmPlugin.Session;
        var run = plugin.FrmPlugin.Start();
        await plugin.FrmPlugin.Start(); // does nothing while the first run goes on
        await run;
        // The first run has five targets: ids 1, 3 and 4 are inserted, one target repeats a kept
        // ad and counts as an update, and ad 2 is ignored for having no phone.
        Assert.Equal(new[] { "1", "3", "4" }, session.Results.Select(l => l.Id));
        var lead = session.Results[0];
        Assert.Equal((Site + "ad1.html", "Flat to let", "Asha", "9811100001"), (lead.Url, lead.Title, lead.Name, lead.Phone));
        Assert.Equal((3, 1, 1), (session.JmlInsert, session.JmlUpdate, session.JmlIgnored));
        Assert.False(session.IsProcessing);

        await plugin.FrmPlugin.Start();
        // The second run loads the same five targets; all four with a phone are now updates (1 + 4
        // = 5), and one more is ignored (1 + 1 = 2).
        Assert.Equal((3, 5, 2), (session.JmlInsert, session.JmlUpdate, session.JmlIgnored));
        Assert.Equal(3, session.Results.Count);

        plugin.ResetCount();
        Assert.Equal((0, 0, 0), (session.JmlInsert, session.JmlUpdate, session.JmlIgnored));
    }

    [Fact]
    public async Task RunStopsAtTargetLimitAndOnStop()
    {
        var plugin = Load(Site + "list1.html");
        var session = plugin.FrmPlugin.Session;
        session.TargetLimit = 2;
        await plugin.FrmPlugin.Start();
        Assert.Equal(new[] { "1", "2" }, session.Targets.Select(t => t.Id));
        // The limit is reached on page 1, so the next link is not followed and Page stays 1.
        Assert.Equal(1, session.Page);

        plugin.Stop();
        // After Stop the form is disposed, so the first Step returns false and the run keeps
        // nothing; the counts stay as the limited run left them.
        await plugin.FrmPlugin.Start();
        Assert.Equal((1, 0, 1), (session.JmlInsert, session.JmlUpdate, session.JmlIgnored));
    }

    [Fact]
    public async Task RunReportsItsErrors()
    {
        var empty = Load(" \n");
        await empty.FrmPlugin.Start();
        // The only log is the "nothing to collect" message.
        Assert.Single(empty.FrmPlugin.Session.Logs);
        Assert.Empty(empty.FrmPlugin.Session.Results);

        var plugin = Load(Site + "missing.html," + Site + "list2.html");
        await plugin.FrmPlugin.Start();
        Assert.Contains(plugin.FrmPlugin.Session.Logs, l => l.Message.Contains("missing.html"));
        // The failed page is logged and skipped, and collection goes on with list2.
        Assert.Equal(new[] { "3", "4" }, plugin.FrmPlugin.Session.Results.Select(l => l.Id));
        Assert.False(plugin.FrmPlugin.Session.IsProcessing);
    }
}
