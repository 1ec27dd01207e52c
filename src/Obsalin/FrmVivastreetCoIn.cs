/*
 * The account's work form. Start runs one collection: it takes the ad links of the search pages in
 * Cfg.FilterUrls as targets, then loads each ad and keeps it as a lead. The session lives as long
 * as the form, so counts and ListIds carry over from run to run until ResetCount.
 */
using HtmlAgilityPack;
using Obsalin.Shared;
using System;
using System.Linq;
using System.Net;
using System.Text;
using System.Threading.Tasks;
using System.Windows.Forms;
using HtmlDocument = HtmlAgilityPack.HtmlDocument;

namespace Obsalin;

/// <summary>
/// Work form for one account that runs collections on its Session and shows the kept leads in the
/// grid and the counts in the status label.
/// </summary>
public class FrmVivastreetCoIn : Form
{
    public readonly Account Account;
    public readonly dynamic FrmMenu;
    public readonly AppSession Session;
    private readonly DataGridView grid = new() { Dock = DockStyle.Fill, ReadOnly = true };
    private readonly Label status = new() { Dock = DockStyle.Bottom };
    private readonly Random random = new();

    public FrmVivastreetCoIn(Account account, dynamic frmMenu)
    {
        Account = account;
        FrmMenu = frmMenu;
        Session = new AppSession(account.Code, account.Name, new AppSettings());
        Controls.Add(grid);
        // The property grid edits Session.Cfg in place, and Start reads Cfg again at each run, so
        // changes take effect on the next Start.
        Controls.Add(new PropertyGrid { Dock = DockStyle.Left, Width = 300, SelectedObject = Session.Cfg });
        Controls.Add(status);
        ShowResults();
        ShowState();
    }

    public async Task Start()
    {
        // IsProcessing is set before the first await, so a call made while a run is awaiting
        // returns at once; the finally block clears it after an early return, an exception or the
        // end of the run.
        if (Session.IsProcessing) return;
        Session.IsProcessing = true;
        try
        {
            var cfg = Session.Cfg;
            // Filter URLs may be split by line breaks, commas or spaces, and a null value counts
            // as empty; for example "a,b\r\nc" gives three URLs, while " \n" gives none.
            var urls = (cfg.FilterUrls ?? "").Split(new[] { '\r', '\n', ',', ' ' }, StringSplitOptions.RemoveEmptyEntries);
            if (urls.Length == 0)
            {
                Step("Nothing to collect: FilterUrls is empty");
                return;
            }
            // Only Targets start fresh on each run; Results, ListIds and the counts are kept.
            Session.Targets.Clear();
            foreach (var first in urls)
            {
                var url = first;
                Session.Page = 1;
                // Each filter URL restarts at page 1. The loop also ends when the shared target
                // limit is reached or when Step reports that the form is closed.
                while (url != null && Session.Targets.Count < Session.TargetLimit && Step("Loading list page " + Session.Page + ": " + url))
                {
                    var page = await LoadPage(url);
                    if (page == null) break;
                    // SelectNodes returns null when nothing matches, so a page without ad links
                    // adds no targets.
                    foreach (var link in page.DocumentNode.SelectNodes("//a[@class='ad']") ?? Enumerable.Empty<HtmlNode>())
                    {
                        // The limit counts targets from all filter URLs together. For example,
                        // with a limit of 2 and more ads on page 1, only the first two are taken,
                        // the next link is ignored and Page stays 1.
                        if (Session.Targets.Count >= Session.TargetLimit) break;
                        // A link without data-id gets an empty id, and href is resolved against
                        // the page it came from.
                        Session.Targets.Add(new LeadTarget { Id = link.GetAttributeValue("data-id", ""), Url = Absolute(url, link) });
                    }
                    await Wait(cfg.IntervalListMin, cfg.IntervalListMax);
                    var next = page.DocumentNode.SelectSingleNode("//a[@class='next']");
                    url = next != null && Session.Targets.Count < Session.TargetLimit ? Absolute(url, next) : null;
                    if (url == null) break;
                    await Wait(cfg.IntervalNextPageMin, cfg.IntervalNextPageMax);
                    Session.Page++;
                }
            }
            // Targets are not deduplicated, so an ad listed twice is loaded twice and counts as an
            // update the second time.
            foreach (var target in Session.Targets)
            {
                await Wait(cfg.IntervalDetailMin, cfg.IntervalDetailMax);
                if (!Step("Loading ad " + target.Id + ": " + target.Url)) break;
                var ad = await LoadPage(target.Url);
                // The form can be closed while a download is pending; such an ad is dropped, and
                // the next Step ends the loop.
                if (ad != null && !IsDisposed) Keep(new Lead
                {
                    Id = target.Id,
                    Url = target.Url,
                    Title = Read(ad, "//h1"),
                    Name = Read(ad, "//*[@class='name']"),
                    Phone = Read(ad, "//*[@class='phone']")
                });
            }
            Step("Done");
        }
        finally
        {
            Session.IsProcessing = false;
        }
    }

    public void ResetCount()
    {
        // Results and ListIds are kept, so ads that were already collected still count as updates
        // after a reset.
        Session.JmlInsert = Session.JmlUpdate = Session.JmlIgnored = 0;
        ShowState();
    }

    private void Keep(Lead lead)
    {
        // Read gives null when the phone element is absent, so such an ad is ignored while
        // IsSaveOnlyHasPhone is set.
        if (string.IsNullOrEmpty(lead.Phone) && Session.Cfg.IsSaveOnlyHasPhone)
        {
            Session.JmlIgnored++;
            Step("Ignored ad " + lead.Id + ": no phone");
            return;
        }
        // ListIds holds the id of each lead in Results, so FindIndex finds the old lead and the
        // new one replaces it in place, which keeps the grid order.
        if (Session.ListIds.Contains(lead.Id))
        {
            Session.Results[Session.Results.FindIndex(l => l.Id == lead.Id)] = lead;
            Session.JmlUpdate++;
        }
        else
        {
            Session.Results.Add(lead);
            Session.ListIds.Add(lead.Id);
            Session.JmlInsert++;
        }
        Session.LastUpdate = DateTime.UtcNow;
        ShowResults();
        Step("Saved ad " + lead.Id);
    }

    /// <summary>Logs a step and shows it; false once the form is closed, so the run ends.</summary>
    private bool Step(string message)
    {
        // Step is also the stop check: once the form is disposed nothing is logged and callers end
        // their loops.
        if (IsDisposed) return false;
        Session.Logs.Add(new Log { Time = DateTime.Now, Message = message });
        Session.LastProcess = message;
        ShowState();
        return true;
    }

    /// <summary>Binds the grid anew, as a plain list tells it of no change.</summary>
    private void ShowResults()
    {
        grid.DataSource = null;
        grid.DataSource = Session.Results;
    }

    private void ShowState() =>
        status.Text = $"Insert: {Session.JmlInsert}  Update: {Session.JmlUpdate}  Ignored: {Session.JmlIgnored}  {Session.LastProcess}";

    private async Task<HtmlDocument> LoadPage(string url)
    {
        try
        {
            using var client = new WebClient { Encoding = Encoding.UTF8 };
            var page = new HtmlDocument();
            page.LoadHtml(await client.DownloadStringTaskAsync(url));
            return page;
        }
        catch (Exception e)
        {
            // Any failure is logged and turned into null; the list loop then moves to the next
            // filter URL, and the ad loop skips that ad.
            Step("Failed to load " + url + ": " + e.Message);
            return null;
        }
    }

    /// <summary>
    /// Random.Next excludes its upper bound, so max + 1 makes max reachable: min 2 and max 5 wait 2
    /// to 5 seconds, and 0 and 0 do not wait.
    /// </summary>
    private Task Wait(int min, int max) => Task.Delay(random.Next(min, max + 1) * 1000);

    private static string Absolute(string page, HtmlNode link) => new Uri(new Uri(page), link.GetAttributeValue("href", "")).ToString();

    /// <summary>
    /// Gives the trimmed text of the first match, or null if nothing matches.
    /// </summary>
    private static string Read(HtmlDocument page, string xpath) => page.DocumentNode.SelectSingleNode(xpath)?.InnerText.Trim();
}
