/*
 * Tests the activation dialog's Activate button and its language setting. Shown opens a non-modal
 * form, and Find reaches its controls by name. Each test types into the fields, clicks Activate
 * through InfoBox.During, and afterwards reads iAT, SerialNumber, Email_CS and ActivationFile. A
 * successful activation closes the form, while a refused one shows a message, leaves the form open
 * and keeps iAT at 3.
 */
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace CBase.Tests
{
    /// <summary>
    /// The activation dialog as a caller uses it: shown, filled in by control name, Activate
    /// clicked, the outcome read from the public fields.
    /// </summary>
    public class RegFrmTests
    {
        /// <summary>
        /// Uses Show rather than ShowDialog so the test thread is not blocked; when the form stays
        /// open, the caller must close it.
        /// </summary>
        internal static RegFrm Shown(string Platform = "RCJ")
        {
            RegFrm frm = new RegFrm(Platform);
            frm.Show();
            return frm;
        }

        internal static T Find<T>(Form frm, string Name) where T : Control
        {
            // Searches nested containers too. It throws if no control has the name, and it throws
            // an invalid cast if the control is of another type.
            return (T)frm.Controls.Find(Name, true)[0];
        }

        [Fact]
        public void SerialCodeActivationReportsTheCodeAndTheEncodedEmail()
        {
            RegFrm frm = Shown();
            // A mixed-case email, so the reported value shows how it is transformed.
            Find<TextBox>(frm, "tB_EMail").Text = "John.Doe@Example.com";
            Find<TextBox>(frm, "tB_SerialNumber").Text = "RCJ12345678901234567890123456";

            InfoBox box = InfoBox.During(() => Find<Button>(frm, "bt_Submit").PerformClick());

            Assert.Null(box);
            Assert.Equal("1", frm.iAT);
            Assert.Equal("RCJ12345678901234567890123456", frm.SerialNumber);
            Assert.Equal("john.doe%40example.com", frm.Email_CS);
            Assert.Equal("", frm.ActivationFile);
            Assert.Equal(DialogResult.OK, frm.DialogResult);
            Assert.False(frm.Visible);
        }

        /// <summary>
        /// Inputs and messages: an empty email, one with no dot and one with no @ each give the
        /// email message. A two-character serial gives "not correct", and so do a serial that
        /// starts with the platform's trailing letters and one that starts with a lowercase letter.
        /// A serial with another leading prefix gives the platform message.
        /// </summary>
        [Theory]
        [InlineData("RCJ", "", "RCJ12345678901234567890123456", "Please enter your Email.")]
        [InlineData("RCJ", "johndoe@examplecom", "RCJ12345678901234567890123456", "Please enter your Email.")]
        [InlineData("RCJ", "john.doe.example.com", "RCJ12345678901234567890123456", "Please enter your Email.")]
        [InlineData("RCJ", "john.doe@example.com", "RC", "This Serial No is not correct!")]
        [InlineData("RCJ", "john.doe@example.com", "A1112345678901234567890123456", "This Serial No is not for this platform!")]
        [InlineData("RCJX", "john.doe@example.com", "CJX1234567890123456789012345", "This Serial No is not correct!")]
        [InlineData("RCJ", "john.doe@example.com", "a111234567890123456789012345", "This Serial No is not correct!")]
        public void EachSerialCheckStopsWithItsMessageAndKeepsTheFormOpen(string Platform, string EMail, string Serial, string Message)
        {
            RegFrm frm = Shown(Platform);
            Find<TextBox>(frm, "tB_EMail").Text = EMail;
            Find<TextBox>(frm, "tB_SerialNumber").Text = Serial;

            InfoBox box = InfoBox.During(() => Find<Button>(frm, "bt_Submit").PerformClick());

            Assert.Equal(Message, box.Text);
            Assert.True(frm.Visible);
            Assert.Equal("3", frm.iAT);
            // A refused click leaves the form open, so it is closed here.
            frm.Close();
        }

        [Fact]
        public void FileActivationReportsAnExistingFileAndRefusesAGoneOne()
        {
            string file = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName() + ".atv");
            File.WriteAllText(file, "activation");
            RegFrm frm = Shown();
            Find<RadioButton>(frm, "rB_ActivateWithFile").Checked = true;
            Assert.False(Find<TextBox>(frm, "tB_EMail").Enabled);
            Assert.False(Find<TextBox>(frm, "tB_SerialNumber").Enabled);
            Assert.True(Find<TextBox>(frm, "tb_ActivationFile").Enabled);
            Assert.True(Find<Button>(frm, "bt_OpenActivationFile").Enabled);
            // A path to a file that does not exist is refused with the file message, even though
            // the box is filled in.
            Find<TextBox>(frm, "tb_ActivationFile").Text = file + ".gone";

            InfoBox box = InfoBox.During(() => Find<Button>(frm, "bt_Submit").PerformClick());

            Assert.Equal("Please select an action file!", box.Text);
            Assert.True(frm.Visible);
            Assert.Equal("3", frm.iAT);

            // The same form accepts a retry: with an existing file it closes, sets iAT to 2 and
            // reports the path.
            Find<TextBox>(frm, "tb_ActivationFile").Text = file;
            box = InfoBox.During(() => Find<Button>(frm, "bt_Submit").PerformClick());

            Assert.Null(box);
            Assert.Equal("2", frm.iAT);
            Assert.Equal(file, frm.ActivationFile);
            Assert.False(frm.Visible);
            File.Delete(file);
        }

        [Fact]
        public void LanguageOneBuildsTheChineseLayoutAndMessages()
        {
            // Set before the form is built, and the Activate button's text then comes out in
            // Chinese.
            LanHelp.iLanguage = 1;
            try
            {
                RegFrm frm = Shown();
                Assert.Equal("激活", Find<Button>(frm, "bt_Submit").Text);

                InfoBox box = InfoBox.During(() => Find<Button>(frm, "bt_Submit").PerformClick());

                // Clicking Activate with the fields empty gives the email message in Chinese.
                Assert.Equal("请输入Email.", box.Text);
                frm.Close();
            }
            finally
            {
                LanHelp.iLanguage = 0;
            }
        }
    }
}
