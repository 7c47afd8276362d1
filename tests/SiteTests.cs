/*
 * Requests pages from the site running at port 8086 and checks the language handling, the device
 * page with its post-back to the referrer, and the info and FAQ lists.
 */
using System;
using System.Linq;
using System.Net.Http;
using System.Text.RegularExpressions;
using Xunit;

public class SiteTests
{
    /// <summary>
    /// Automatic redirects are turned off so that the test can read the Location header of the
    /// post-back. The handler's cookies keep one session across the requests made by a test.
    /// </summary>
    HttpClient mClient = new HttpClient(new HttpClientHandler { AllowAutoRedirect = false }) { BaseAddress = new Uri("http://127.0.0.1:8086/") };

    string Get(string path)
    {
        // GetStringAsync throws on any status that is not a success, so a redirect answered by a
        // page here fails the test.
        return mClient.GetStringAsync(path).Result;
    }

    [Fact]
    public void StartKeepsLanguageInSession()
    {
        Assert.Contains("Welcome", Get(""));
        Assert.Contains("Willkommen", Get("?lang=de"));
        // This page is only in German because the session cookie kept the language set by
        // ?lang=de.
        Assert.Contains("Ihr Fall ist abgeschlossen.", Get("frmFinishCase.aspx"));
    }

    [Fact]
    public void DeviceShowsApplicationsAndGoesBack()
    {
        Get("Start.aspx");
        mClient.DefaultRequestHeaders.Referrer = new Uri("http://127.0.0.1:8086/faq.aspx");
        // The referrer is sent on the first GET, when the page stores it for going back.
        string lPage = Get("frmDevice.aspx?id=1");
        Assert.Matches("src=\"/images/devices/large-Laptop.png\" alt=\"\" /><h1>Laptop 0815<(.|\n)*\"normal\">\\s*<td>Office(.|\n)*\"alternate\">\\s*<td>Mail", lPage);
        Assert.True(mClient.GetAsync("images/devices/large-Laptop.png").Result.IsSuccessStatusCode);
        // Each name and value pair from the page's input fields, including its view state, is
        // collected so that the post below counts as a post-back.
        var lFields = Regex.Matches(lPage, "name=\"(\\w+)\"[^>]*value=\"([^\"]*)\"").Cast<Match>().ToDictionary(m => m.Groups[1].Value, m => m.Groups[2].Value);
        // The post-back redirects to the referrer stored on the first GET.
        Assert.Equal("http://127.0.0.1:8086/faq.aspx", mClient.PostAsync("frmDevice.aspx?id=1", new FormUrlEncodedContent(lFields)).Result.Headers.Location.ToString());
    }

    [Fact]
    public void InfoAndFAQListAndShowEntries()
    {
        Get("Start.aspx");
        Assert.DoesNotContain("password", Get("info.aspx"));
        // Each link uses the list's AsRefferer value, here info.aspx, followed by the entry's
        // InfoID.
        Assert.Contains("<a href=\"info.aspx?infoid=1\">Contact</a>", Get("info.aspx?infoid="));
        Assert.Contains("<h2>Contact</h2><p>Call the service desk.</p>", Get("info.aspx?infoid=1"));
        // The pattern matches only if "Contact", a non-FAQ entry, appears nowhere before the link
        // to FAQ entry 2.
        Assert.Matches("^((?!Contact).)*faq.aspx\\?infoid=2", Get("faq.aspx").Replace("\n", ""));
    }
}
