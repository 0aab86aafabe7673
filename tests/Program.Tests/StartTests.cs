/*
 * Checks the start-up behaviour of the program. Env.RunMain runs Program.Main under a given
 * culture. The tests cover falling back for an unlisted language, applying a saved language, and
 * refusing a second instance. They also check how the version label and the update button depend
 * on the manifest files written by Env.Deploy and Env.Manifest.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace NorroMex.Tests
{
    public class StartTests
    {
        [Fact]
        public void MainOpensTheWindowInEnglishForALanguageOutsideTheList()
        {
            Env.Ui(() =>
            {
                Env.Reset();
                // nl-NL is not among the language buttons, so the window falls back to English and
                // opens on the first tab, where currentSelection is 0.
                Env.RunMain("nl-NL", form =>
                {
                    Assert.Equal("Programming Environment", Env.Get<Label>(form, "lbTitle").Text);
                    Assert.Equal("ver. " + typeof(MainForm).Assembly.GetName().Version, Env.Get<Label>(form, "lbVersion").Text);
                    Assert.Equal(0, Env.Get<int>(form, "currentSelection"));
                });
            });
        }

        [Fact]
        public void TheSavedLanguageIsAppliedAtStart()
        {
            Env.Ui(() =>
            {
                // The saved settings say lang=ja, and they override the en culture the program is
                // started with.
                Env.Reset("en", "[Global]\r\nlang=ja\r\n");
                Env.RunMain("en", form =>
                {
                    Assert.Equal("プログラミング環境", Env.Get<Label>(form, "lbTitle").Text);
                    Assert.Equal("Studuinoプログラミング環境", form.Text);
                });
            });
        }

        [Fact]
        public void ASecondStartShowsAlreadyRunningAndNoSecondWindow()
        {
            Env.Ui(() =>
            {
                Env.Reset();
                Env.RunMain("en", form =>
                {
                    // Main is called again while the first window is open. The message boxes are
                    // answered with OK and their texts collected, so the test does not block on
                    // the dialog.
                    var texts = Env.AnswerMessageBoxes(DialogResult.OK, () => Env.Call(typeof(Program), "Main", new object[] { new string[0] }));

                    // The only message shown is the already-running text, and no other dialog
                    // appears.
                    Assert.Equal(new[] { Properties.Resources.str_already_running }, texts);
                    // After the second Main returns, just the first MainForm exists.
                    Assert.Single(Application.OpenForms.OfType<MainForm>());
                });
            });
        }

        [Fact]
        public void NotDeployedShowsTheAssemblyVersionAndNoUpdateButton()
        {
            Env.Ui(() =>
            {
                Env.Reset();
                using (MainForm form = Env.NewMainForm())
                {
                    // Without a deployment manifest, the label shows the assembly's own version
                    // and the update button stays hidden.
                    Assert.Equal("ver. " + typeof(MainForm).Assembly.GetName().Version, Env.Get<Label>(form, "lbVersion").Text);
                    Assert.False(Env.Get<Button>(form, "btUpdate").Visible);
                }
            });
        }

        [Fact]
        public void DeployedWithANewerVersionOffersTheUpdate()
        {
            Env.Ui(() =>
            {
                Env.Reset();
                string provider = Path.GetTempFileName();
                File.WriteAllText(provider, Env.Manifest("1.3.0.0", provider));
                string manifest = Env.Deploy("1.2.0.0", provider);
                try
                {
                    using (MainForm form = Env.NewMainForm())
                    {
                        Button update = Env.Get<Button>(form, "btUpdate");
                        Assert.Equal("ver. 1.2.0.0", Env.Get<Label>(form, "lbVersion").Text);
                        Assert.True(update.Visible);
                        Assert.Equal(Properties.Resources.str_button_update, update.Text);
                    }
                }
                finally
                {
                    // Both manifest files are deleted even if an assertion fails.
                    File.Delete(manifest);
                    File.Delete(provider);
                }
            });
        }

        [Fact]
        public void DeployedWithAnUnreadableProviderHidesTheUpdateButton()
        {
            Env.Ui(() =>
            {
                Env.Reset();
                // The provider path points into a folder named missing, so reading it fails. The
                // update button is hidden, but the version label still shows the deployed version.
                string manifest = Env.Deploy("1.2.0.0", Path.Combine(Env.Dir, "missing", "Program.application"));
                try
                {
                    using (MainForm form = Env.NewMainForm())
                    {
                        Assert.Equal("ver. 1.2.0.0", Env.Get<Label>(form, "lbVersion").Text);
                        Assert.False(Env.Get<Button>(form, "btUpdate").Visible);
                    }
                }
                finally
                {
                    File.Delete(manifest);
                }
            });
        }
    }
}
