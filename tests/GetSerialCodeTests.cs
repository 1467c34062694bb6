/*
 * Tests the dialog's Get Serial Code button. With a network, it opens a vendor page chosen by the
 * language and clears the selected activation file and serial. With no network, it shows a
 * connection error and the form stays open. The online test catches the page opening with a stub
 * script that is placed on PATH under the address's own name, then reads what the stub logged.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace CBase.Tests
{
    /// <summary>
    /// The Get Serial Code button. The offline tests run only with no adapter up (see README).
    /// </summary>
    public class GetSerialCodeTests
    {
        /// <summary>
        /// Each language must open only its own address, so the log is expected to hold exactly
        /// that one line.
        /// </summary>
        [Theory]
        [InlineData(0, "http://www.robotplatform.example")]
        [InlineData(1, "http://www.robotplatform-cn.example")]
        public void OnlineItOpensTheVendorPageOfTheLanguageAndClears(int Language, string Address)
        {
            // stubs/browser.sh laid out under each address's name, in a folder first on PATH.
            string dir = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            Directory.CreateDirectory(Path.Combine(dir, "http:"));
            foreach (string site in new[] { "www.robotplatform.example", "www.robotplatform-cn.example" })
            {
                string browser = Path.Combine(dir, "http:", site);
                // The stub is copied from the source tree, four levels above the test binaries'
                // folder, and made executable so that it can be run by name.
                File.Copy(AppDomain.CurrentDomain.BaseDirectory + "/../../../../stubs/browser.sh", browser);
                Process.Start("chmod", "+x " + browser).WaitForExit();
            }
            string log = Path.Combine(dir, "browser.log");
            string path = Environment.GetEnvironmentVariable("PATH");
            // Putting the folder first on PATH means the copied stub is found before any other
            // handler for the address.
            Environment.SetEnvironmentVariable("PATH", dir + ":" + path);
            Environment.SetEnvironmentVariable("BROWSER_LOG", log);
            LanHelp.iLanguage = Language;
            try
            {
                RegFrm frm = RegFrmTests.Shown();
                // What the "..." dialog leaves behind.
                frm.ActivationFile = "/tmp/picked.atv";
                // The file is set in both the field and the text box, so the test can see that the
                // click clears both.
                RegFrmTests.Find<TextBox>(frm, "tb_ActivationFile").Text = frm.ActivationFile;

                InfoBox box = InfoBox.During(() => RegFrmTests.Find<Button>(frm, "button1").PerformClick());

                Assert.Null(box);
                Assert.False(frm.Visible);
                // The form closes, but iAT stays at 3, the same value a refused activation leaves.
                Assert.Equal("3", frm.iAT);
                Assert.Equal("", frm.SerialNumber);
                Assert.Equal("", frm.ActivationFile);
                // The stub runs in its own process, so this loop waits up to about five seconds,
                // in 100 ms steps, for the log to end in a newline before reading it.
                for (int i = 0; i < 50 && !(File.Exists(log) && File.ReadAllText(log).EndsWith("\n")); i++)
                {
                    Thread.Sleep(100);
                }
                Assert.Equal(new[] { Address }, File.ReadAllLines(log));
            }
            finally
            {
                // Restored even when an assert fails, because the language and PATH are shared by
                // the whole process.
                LanHelp.iLanguage = 0;
                Environment.SetEnvironmentVariable("PATH", path);
                Directory.Delete(dir, true);
            }
        }

        [Fact]
        [Trait("Network", "Offline")]
        public void OfflineItShowsTheConnectionMessageAndStaysOpen()
        {
            // Checks the precondition: with an adapter up, the test stops here instead of taking
            // the online path.
            Assert.False(RegFrm.IsNetworkAvailable());
            RegFrm frm = RegFrmTests.Shown();

            InfoBox box = InfoBox.During(() => RegFrmTests.Find<Button>(frm, "button1").PerformClick());

            Assert.StartsWith("Internet Connection Error.", box.Text);
            Assert.True(frm.Visible);
            Assert.Equal("3", frm.iAT);
            // Unlike in the online case, the form is still visible, so it is closed here to keep
            // it out of later tests' open forms.
            frm.Close();
        }
    }
}
