/*
 * Checks how the language buttons on the main window change its texts and what it shows. Each test
 * runs inside Env.Ui and starts from the culture given to Env.Reset. It then builds a MainForm and
 * presses a button by naming the btLang_Click handler and the sending button. Finally it reads the
 * controls back by their field names.
 */
using System.Windows.Forms;
using Xunit;

namespace NorroMex.Tests
{
    public class LanguageTests
    {
        [Fact]
        public void EnglishAppliesItsResourcesAndHidesTheTabLabels()
        {
            Env.Ui(() =>
            {
                Env.Reset("ja");
                using (MainForm form = Env.NewMainForm())
                {
                    // The Japanese title is checked first, so the English check after the click
                    // shows that the click made the change and the starting culture did not.
                    Assert.Equal("プログラミング環境", Env.Get<Label>(form, "lbTitle").Text);

                    Env.Click(form, "btLang_Click", "btLangEn");

                    Assert.Equal("Programming Environment", Env.Get<Label>(form, "lbTitle").Text);
                    Assert.Equal("Studuino Programming Environment", form.Text);
                    // Choosing English hides both the environment tab label and the language bar
                    // panel.
                    Assert.False(Env.Get<Label>(form, "lbEnvironment").Visible);
                    Assert.False(Env.Get<Panel>(form, "pnlLangBar").Visible);
                }
            });
        }

        [Fact]
        public void HiraganaSetsTheHiraganaTitleAndChoiceTexts()
        {
            Env.Ui(() =>
            {
                Env.Reset("en");
                using (MainForm form = Env.NewMainForm())
                {
                    Env.Click(form, "btLang_Click", "btLangHiragana");

                    // Hiragana has no culture of its own: the thread's UI culture becomes ja, and
                    // the hiragana texts are applied on top of it.
                    Assert.Equal("ja", System.Threading.Thread.CurrentThread.CurrentUICulture.Name);
                    Assert.Equal("Studuinoプログラミングかんきょう", form.Text);
                    Assert.Equal("プログラミングかんきょう", Env.Get<Label>(form, "lbTitle").Text);
                    Assert.Equal("でんきじっけん", Env.Get<Label>(form, "lbBPEElectrical").Text);
                    // The hiragana description keeps its own link range, which starts at character
                    // 56 and runs for 11 characters.
                    Assert.Equal(new LinkArea(56, 11), Env.Get<LinkLabel>(form, "llCharacterDescription").LinkArea);
                    Assert.Equal(Properties.Resources.str_button_update_check_hiragana, Env.Get<Button>(form, "btUpdate").Text);
                }
            });
        }

        [Fact]
        public void KoreanLeavesTheTabLabelsAsTheyWere()
        {
            Env.Ui(() =>
            {
                Env.Reset("ja");
                using (MainForm form = Env.NewMainForm())
                {
                    Env.Click(form, "btLang_Click", "btLangEn");
                    // English is pressed first so that lbEnvironment is already hidden. The Korean
                    // check then shows that Korean does not bring the label back.
                    Env.Click(form, "btLang_Click", "btLangKo");

                    Assert.Equal("ko", System.Threading.Thread.CurrentThread.CurrentUICulture.Name);
                    Assert.False(Env.Get<Label>(form, "lbEnvironment").Visible);
                }
            });
        }
    }
}
