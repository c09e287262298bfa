/*
 * Tests run the plug-in through its own form and session file. Each test writes a JSON session
 * named from the account code and the fixed id 7, builds an AppPlugin, clicks BtnProses or calls
 * its methods, then reads the saved JSON back and checks counts, results and grid rows. Detail
 * pages are JSON files in the temp folder, given to targets as file URIs.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Microsoft.Web.WebView2.Core;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Obsalin;
using Xunit;

public class PluginTests
{
    /// <summary>
    /// Deletes any earlier session file so each test starts clean; for code "detail" the file is
    /// "detail_7.json". When a session is given, its serialized JSON becomes that file.
    /// </summary>
    private static Account NewAccount(string code, object session = null)
    {
        var account = new Account { Code = code, Id = 7, Name = code };
        string file = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, code + "_7.json");
        File.Delete(file);
        if (session != null)
            File.WriteAllText(file, JsonConvert.SerializeObject(session));
        return account;
    }

    /// <summary>
    /// Reads the file at the same path NewAccount writes, so it only fits accounts whose Id is 7.
    /// </summary>
    private static JObject SavedSession(Account account) =>
        JObject.Parse(File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, account.Code + "_7.json")));

    /// <summary>
    /// Searches all nested controls; Single throws if no control or more than one control has the
    /// name.
    /// </summary>
    private static T Find<T>(AppPlugin plugin, string name) where T : Control =>
        (T)plugin.FrmPlugin.Controls.Find(name, true).Single();

    /// <summary>
    /// Phone is "0770" plus the id only when hasPhone is true, so id "3" gives "07703". The address
    /// parts "3 High St" and "Leeds" are what the test later expects joined as "3 High St, Leeds".
    /// </summary>
    private static string Detail(string id, bool hasPhone)
    {
        string file = Path.Combine(Path.GetTempPath(), "detail_" + id + ".json");
        File.WriteAllText(file, JsonConvert.SerializeObject(new
        {
            data = new { id, name = "Agent " + id, has_phone = hasPhone, phone = hasPhone ? "0770" + id : "", showroom_address = new { addressLine1 = id + " High St", city = "Leeds" } }
        }));
        return new Uri(file).AbsoluteUri;
    }

    /// <summary>
    /// The three counts all take jml, so ResetCount's test can start them at 5.
    /// </summary>
    private static object Session(string code, object[] targets, bool isSaveOnlyHasPhone = false, string filterUrls = "", int jml = 0) => new
    {
        Code = code,
        Name = code,
        Cfg = new { IsSaveOnlyHasPhone = isSaveOnlyHasPhone, IntervalDetailMin = 1, IntervalDetailMax = 1, FilterUrls = filterUrls },
        Targets = targets,
        JmlInsert = jml,
        JmlUpdate = jml,
        JmlIgnored = jml
    };

    /// <summary>
    /// Showing the form creates its handle, which BeginInvoke needs before it can queue a call.
    /// </summary>
    private static AppPlugin Shown(Account account)
    {
        var plugin = new AppPlugin(account, null);
        plugin.PluginForm().Show();
        return plugin;
    }

    [Fact]
    public void DetailStageStopsOnProsesAndResumesFromTheSavedSession()
    {
        object[] targets =
        {
            new { Id = "1", Url = Detail("1", true) },
            new { Id = "2", Url = Detail("2", false) },
            new { Id = "3", Url = Detail("3", true) }
        };
        Account account = NewAccount("detail", Session("detail", targets, isSaveOnlyHasPhone: true));
        AppPlugin first = Shown(account);
        var proses = Find<Button>(first, "BtnProses");
        // The queued second click runs only once the UI thread processes messages again, after the
        // first click has begun. The test expects only "Agent 1" saved and LastProcess left
        // non-empty.
        proses.BeginInvoke(new Action(proses.PerformClick));
        proses.PerformClick();

        JObject stopped = SavedSession(account);
        Assert.Equal(new[] { "Agent 1" }, stopped["Results"].Select(lead => (string)lead["Name"]));
        Assert.NotEqual("", (string)stopped["LastProcess"]);
        first.Stop();

        // A new plug-in reads the same file. Target 2 has no phone while IsSaveOnlyHasPhone is
        // true, so the expected counts are two inserted and one ignored.
        AppPlugin resumed = Shown(account);
        resumed.Start();

        JObject done = SavedSession(account);
        Assert.Equal(new[] { "Agent 1", "Agent 3" }, done["Results"].Select(lead => (string)lead["Name"]));
        Assert.Equal("07703", (string)done["Results"][1]["Phone"]);
        Assert.Equal("3 High St, Leeds", (string)done["Results"][1]["Address"]);
        Assert.Equal(new[] { "1", "2", "3" }, done["ListIds"].Select(id => (string)id));
        Assert.Equal(2, (int)done["JmlInsert"]);
        Assert.Equal(1, (int)done["JmlIgnored"]);
        Assert.Equal("", (string)done["LastProcess"]);
        Assert.Equal(2, Find<ResultGrid>(resumed, "Result").Rows.Count);
        Assert.True(Find<Button>(resumed, "BtnExportToExcel").Visible);
        resumed.Stop();
    }

    [Fact]
    public void StopDuringTheDetailStageLeavesTheClosedForm()
    {
        object[] targets = { new { Id = "1", Url = Detail("1", true) }, new { Id = "3", Url = Detail("3", true) } };
        Account account = NewAccount("closed", Session("closed", targets));
        AppPlugin plugin = Shown(account);
        var proses = Find<Button>(plugin, "BtnProses");
        var result = Find<ResultGrid>(plugin, "Result");
        // Stop is queued to run while the click is being handled. The test expects the form
        // disposed, with one lead already in the grid.
        proses.BeginInvoke(new Action(plugin.Stop));
        proses.PerformClick();

        Assert.True(plugin.FrmPlugin.IsDisposed);
        Assert.Single(result.Datas);
    }

    [Fact]
    public void NameJoinsCodeAndId()
    {
        string name = new AppPlugin(NewAccount("named"), null).Name();
        Assert.StartsWith("named", name);
        Assert.EndsWith("7", name);
    }

    [Fact]
    public void ResetCountZeroesTheCounts()
    {
        Account account = NewAccount("reset", Session("reset", new object[0], jml: 5));
        AppPlugin plugin = Shown(account);
        // The click after the reset has no targets, so the saved counts show the reset: 5 becomes
        // 0.
        plugin.ResetCount();
        Find<Button>(plugin, "BtnProses").PerformClick();

        JObject saved = SavedSession(account);
        Assert.Equal(0, (int)saved["JmlInsert"]);
        Assert.Equal(0, (int)saved["JmlUpdate"]);
        Assert.Equal(0, (int)saved["JmlIgnored"]);
        plugin.Stop();
    }

    [Fact]
    public void StartHandsTheFilterAddressesToTheBrowser()
    {
        // The single address in FilterUrls is expected as a one-item array with context All. An
        // account without a session file leaves FilterUrls null.
        AppPlugin filtered = new AppPlugin(NewAccount("filter", Session("filter", new object[0], filterUrls: "http://127.0.0.1/ads")), null);
        filtered.Start();
        var browser = Find<BrowserControl>(filtered, "Browser");
        Assert.Equal(new[] { "http://127.0.0.1/ads" }, browser.FilterUrls);
        Assert.Equal(CoreWebView2WebResourceContext.All, browser.FilterContext);

        AppPlugin plain = new AppPlugin(NewAccount("plain"), null);
        plain.Start();
        Assert.Null(Find<BrowserControl>(plain, "Browser").FilterUrls);
    }
}
