/*
 * Exercises the inventory program in three ways: as a separate process with /HIDE, in-process
 * through frmMain, and through its helpers for dates and switches.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Threading.Tasks;
using System.Windows.Forms;
using System.Xml.Linq;
using DSVMWareInventory;
using Xunit;

public class InventoryTests
{
    /// <summary>
    /// The test expects vcenter01 to fail at login, which lets it check that this failure does not
    /// stop esx01 from being written.
    /// </summary>
    const string Settings = "<Settings><Server Address='esx01' User='root' Password='esx01pass'/><Server Address='vcenter01' User='administrator' Password='x'/></Settings>";

    static string RunSilent(string arguments)
    {
        // The settings file is written to the working directory, where the launched executable is
        // expected to look for it.
        File.WriteAllText("DSVMWareInventory.xml", Settings);
        return Process.Start(new ProcessStartInfo("mono", "DSVMWareInventory.exe /HIDE " + arguments) { UseShellExecute = false, RedirectStandardOutput = true }).StandardOutput.ReadToEnd();
    }

    [Fact]
    public void SilentRunWritesDocumentsAndReportsFailures()
    {
        File.Delete("/tmp/esx01.xml");
        // The directory switch sends esx01.xml to /tmp, which was deleted beforehand so that a
        // file left by an earlier run cannot pass.
        Assert.Contains("vcenter01: failed: Incorrect user name or password.", RunSilent("/directory=/tmp"));
        XElement lDocument = XElement.Load("/tmp/esx01.xml");
        Assert.True((double)lDocument.Attribute("Date") > 46300);
        // Attributes come out in document order, Name, CPU, MemoryMB and BootTime, machine after
        // machine; GuestOS is skipped.
        Assert.Equal("web01 2 4096 46357.354166666664 db01 4 16384 46346.25", string.Join(" ", lDocument.Elements().Attributes().Where(a => a.Name != "GuestOS").Select(a => a.Value)));
    }

    [Fact]
    public void SilentRunPostsDocumentsToWebService()
    {
        HttpListener lListener = new HttpListener();
        lListener.Prefixes.Add("http://127.0.0.1:8087/");
        lListener.Start();
        // RunSilent runs on a separate task because GetContext blocks until the first upload
        // arrives, which comes from esx01 as the first server listed.
        Task lRun = Task.Run(() => RunSilent("/WEBSERVICE=http://127.0.0.1:8087/"));
        HttpListenerContext lContext = lListener.GetContext();
        Assert.Equal(2, XElement.Load(lContext.Request.InputStream).Elements().Count());
        // Closing the response lets UploadString in the program return.
        lContext.Response.Close();
        lRun.Wait();
    }

    [Fact]
    public void WindowRunsInventory()
    {
        // Application.ExecutablePath here is the test host's own path, so the settings file must
        // sit beside it instead.
        File.WriteAllText(Path.ChangeExtension(Application.ExecutablePath, ".xml"), Settings);
        frmMain lForm = new frmMain();
        lForm.Show();
        lForm.Controls.OfType<Button>().Single().PerformClick();
        // Without a directory switch the document goes to the relative path esx01.xml.
        Assert.Equal("esx01: 2 virtual machines written to esx01.xml|vcenter01: failed: Incorrect user name or password.",
            string.Join("|", lForm.Controls.OfType<ListBox>().Single().Items.Cast<string>()));
    }

    [Fact]
    public void TimeUtilsEncodesDates()
    {
        // Days count from 1899-12-30. From 1 January to 1 March is 31+28=59 days in 1900, which is
        // not a leap year, and 31+29=60 in 2000, which is.
        Assert.Equal(0, TimeUtils.EncodeDate(1899, 12, 30));
        Assert.Equal(59, TimeUtils.EncodeDate(1900, 3, 1) - TimeUtils.EncodeDate(1900, 1, 1));
        Assert.Equal(60, TimeUtils.EncodeDate(2000, 3, 1) - TimeUtils.EncodeDate(2000, 1, 1));
        Assert.Throws<Exception>(() => TimeUtils.EncodeDate(1900, 2, 29));
        // Noon on day -1 gives -1.5: before day zero the time fraction moves the value away from
        // zero.
        Assert.Equal(-1.5, TimeUtils.EncodeDateTime(1899, 12, 29, 12, 0, 0, 0));
        Assert.Throws<Exception>(() => TimeUtils.EncodeTime(24, 0, 0, 0));
    }

    [Fact]
    public void ParametersReadSwitches()
    {
        // The switches are matched without regard to case. A value keeps any later '=' (the ?b=c
        // part), and an argument without a leading slash is ignored, so Directory stays "".
        dsParameters lParameters = new dsParameters(new[] { "/hide", "/Autorun", "/HIDE=1", "/WebService=http://a/?b=c", "DIRECTORY=x" });
        Assert.False(lParameters.Hide);
        Assert.True(lParameters.Autorun);
        Assert.Equal("http://a/?b=c", lParameters.WebService);
        Assert.Equal("", lParameters.Directory);
    }
}
