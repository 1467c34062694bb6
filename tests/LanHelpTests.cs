/*
 * Checks that LanHelp.Show, with the language set to 1, shows the Chinese text in a top-most box
 * that closes when OK is clicked.
 */
using System.Windows.Forms;
using Xunit;

namespace CBase.Tests
{
    public class LanHelpTests
    {
        [Fact]
        public void ShowPutsTheCurrentLanguageInATopMostBoxThatOkCloses()
        {
            LanHelp.iLanguage = 1;
            try
            {
                InfoBox box = InfoBox.During(() => LanHelp.Show("Hello", "你好"));

                Assert.NotNull(box);
                Assert.Equal("你好", box.Text);
                Assert.True(box.TopMost);
                // After OK, no info box may remain among the open forms.
                foreach (Form f in Application.OpenForms)
                {
                    Assert.False(f is CsBotInfoForm);
                }
            }
            finally
            {
                LanHelp.iLanguage = 0;
            }
        }
    }
}
