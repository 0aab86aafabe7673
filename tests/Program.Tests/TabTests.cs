/*
 * Checks which controls each tab shows after pbButtons_Click is called with the named tab as
 * sender. The language tab shows the language bar. Sample and manual share the wbHelp browser,
 * except under fr, where they share a French panel. The environment tab shows the pbIcon and
 * pbBlock images. The last test covers how the selected tab keeps its hover image.
 */
using System.Drawing;
using System.Windows.Forms;
using Xunit;

namespace NorroMex.Tests
{
    public class TabTests
    {
        /// <summary>
        /// Looks the control up by its field name and reports only its Visible flag.
        /// </summary>
        private static bool Shown(MainForm form, string control)
        {
            return Env.Get<Control>(form, control).Visible;
        }

        [Fact]
        public void TabsSwitchThePanels()
        {
            Env.Ui(() =>
            {
                Env.Reset();
                using (MainForm form = Env.NewMainForm())
                {
                    Env.Click(form, "pbButtons_Click", "pbLang");
                    Assert.True(Shown(form, "pnlLangBar"));

                    Env.Click(form, "pbButtons_Click", "pbSample");
                    Assert.True(Shown(form, "wbHelp"));
                    // Sample hides the language bar and both environment images together.
                    Assert.False(Shown(form, "pnlLangBar") || Shown(form, "pbIcon") || Shown(form, "pbBlock"));

                    // Going through Environment first makes pbIcon and pbBlock visible again. The
                    // next check therefore shows that Manual hides them again.
                    Env.Click(form, "pbButtons_Click", "pbEnvironment");
                    Env.Click(form, "pbButtons_Click", "pbManual");
                    Assert.True(Shown(form, "wbHelp"));
                    Assert.False(Shown(form, "pbIcon") || Shown(form, "pbBlock"));

                    Env.Click(form, "pbButtons_Click", "pbEnvironment");
                    Assert.True(Shown(form, "pbIcon") && Shown(form, "pbBlock"));
                    Assert.False(Shown(form, "wbHelp") || Shown(form, "pnlLangBar"));
                    // currentSelection goes back to 0, the value it has at start, when the
                    // environment tab is reselected.
                    Assert.Equal(0, Env.Get<int>(form, "currentSelection"));
                }
            });
        }

        [Fact]
        public void InFrenchSampleAndManualShowTheFrenchPanel()
        {
            Env.Ui(() =>
            {
                Env.Reset("fr");
                using (MainForm form = Env.NewMainForm())
                {
                    Env.Click(form, "pbButtons_Click", "pbSample");
                    // Under fr, Sample shows the French panel with its sample image and examples
                    // link instead of wbHelp.
                    Assert.True(Shown(form, "pnlFrSample") && Shown(form, "pbFrSample") && Shown(form, "llbFrExamples"));
                    Assert.False(Shown(form, "pbFrManual") || Shown(form, "llbFrManual") || Shown(form, "wbHelp"));

                    Env.Click(form, "pbButtons_Click", "pbManual");
                    // Manual reuses the same French panel but swaps the sample parts for the
                    // manual image and link.
                    Assert.True(Shown(form, "pnlFrSample") && Shown(form, "pbFrManual") && Shown(form, "llbFrManual"));
                    Assert.False(Shown(form, "pbFrSample") || Shown(form, "llbFrExamples") || Shown(form, "wbHelp"));
                }
            });
        }

        [Fact]
        public void TheSelectedTabIgnoresItsOwnClickAndKeepsItsHoverImage()
        {
            Env.Ui(() =>
            {
                Env.Reset();
                using (MainForm form = Env.NewMainForm())
                {
                    Panel sample = Env.Get<Panel>(form, "pbSample");
                    // Sample is hovered and then selected, so the image it holds at that point is
                    // the lit one.
                    Env.Call(form, "pbButtons_MouseEnter", sample, System.EventArgs.Empty);
                    Env.Click(form, "pbButtons_Click", "pbSample");
                    Image lit = sample.BackgroundImage;

                    // Leaving the tab and clicking it again must not reset the selected tab's
                    // image, so the very same Image object stays in place.
                    Env.Call(form, "pbButtons_MouseLeave", sample, System.EventArgs.Empty);
                    Env.Click(form, "pbButtons_Click", "pbSample");
                    Assert.Same(lit, sample.BackgroundImage);

                    Panel lang = Env.Get<Panel>(form, "pbLang");
                    Image off = lang.BackgroundImage;
                    // An unselected tab does change its image on hover. This shows that Sample
                    // kept its image because it was selected, not because hovering has no effect.
                    Env.Call(form, "pbButtons_MouseEnter", lang, System.EventArgs.Empty);
                    Assert.NotSame(off, lang.BackgroundImage);
                }
            });
        }
    }
}
