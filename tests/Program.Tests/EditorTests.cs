using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace NorroMex.Tests
{
    public class EditorTests
    {
        /// <summary>
        /// Returns the value of the single "key=" line in block/Block.ini; Single throws when the
        /// key is absent or repeated. For the line "Language=ja", key.Length + 1 is 9, so "ja" is
        /// returned.
        /// </summary>
        private static string BlockIni(string key)
        {
            string line = File.ReadAllLines(Path.Combine(Env.Dir, "block", "Block.ini")).Single(l => l.StartsWith(key + "="));

            return line.Substring(key.Length + 1);
        }

        /// <summary>Whether the process is gone, or a zombie that waits to be reaped.</summary>
        private static bool Ended(int pid)
        {
            // In /proc/<pid>/stat the state letter is the first field after the ')' that closes
            // the command name. For "1234 (mono) S 1 …" the text after ')' trims to "S 1 …", so
            // the state is 'S' and the result is false.
            try
            {
                return File.ReadAllText("/proc/" + pid + "/stat").Split(')')[1].Trim()[0] == 'Z';
            }
            catch (IOException)
            {
                // A missing /proc entry surfaces as an IOException subclass, which means the
                // process is already gone.
                return true;
            }
        }

        [Fact]
        public void TheIconTileStartsTheIconEditor()
        {
            Env.Ui(() =>
            {
                Env.Reset();
                using (MainForm form = Env.NewMainForm())
                {
                    Env.Click(form, "BrinotroProgPictureBox_Click", "pbIcon");

                    // The icon editor gets the language code and the startup ini path, and it
                    // starts in the "icon" folder; the launcher's window stays shown.
                    Assert.Equal(new[] { "en", "-P" + Env.StartupIni }, Env.Launched("icon/ATRoboIcon.exe", "icon"));
                    Assert.True(form.Visible);
                }
            });
        }

        [Fact]
        public void TheIconTilePassesHiraganaAndStartsNothingOnAnotherTab()
        {
            Env.Ui(() =>
            {
                // With lang=hira saved, the test expects no start while the pbLang tab is current.
                // After switching to the environment tab, Japanese plus -Hiragana is passed even
                // though the UI culture is English.
                Env.Reset("en", "[Global]\r\nlang=hira\r\n");
                using (MainForm form = Env.NewMainForm())
                {
                    Env.Click(form, "pbButtons_Click", "pbLang");
                    Env.Click(form, "BrinotroProgPictureBox_Click", "pbIcon");
                    Assert.Empty(Env.Launches("icon/ATRoboIcon.exe"));

                    Env.Click(form, "pbButtons_Click", "pbEnvironment");
                    Env.Click(form, "BrinotroProgPictureBox_Click", "pbIcon");
                    Assert.Equal(new[] { "ja", "-Hiragana", "-P" + Env.StartupIni }, Env.Launched("icon/ATRoboIcon.exe", "icon"));
                }
            });
        }

        [Fact]
        public void TheBlockTileOpensTheChoiceInJapaneseAndReturnClosesIt()
        {
            Env.Ui(() =>
            {
                Env.Reset("ja");
                using (MainForm form = Env.NewMainForm())
                {
                    Env.Click(form, "BrinotroProgPictureBox_Click", "pbBlock");
                    // In Japanese the block tile opens the series choice instead of starting
                    // Block.exe, and it hides both tiles; Return reverses this.
                    Assert.True(Env.Get<Panel>(form, "pnlBPESeries").Visible);
                    Assert.False(Env.Get<Panel>(form, "pbIcon").Visible || Env.Get<Panel>(form, "pbBlock").Visible);
                    Assert.Empty(Env.Launches("block/Block.exe"));

                    Env.Click(form, "pnlBPEReturn_Click", "pnlBPEReturn");
                    Assert.False(Env.Get<Panel>(form, "pnlBPESeries").Visible);
                    Assert.True(Env.Get<Panel>(form, "pbIcon").Visible && Env.Get<Panel>(form, "pbBlock").Visible);
                }
            });
        }

        [Fact]
        public void TheBlockTileStartsTheRobotEditorAtOnceInChinese()
        {
            Env.Ui(() =>
            {
                Env.Reset("zh");
                using (MainForm form = Env.NewMainForm())
                {
                    Env.Click(form, "BrinotroProgPictureBox_Click", "pbBlock");

                    // In Chinese the choice panel is skipped and the robot image is started
                    // directly.
                    Assert.Equal(new[] { "Block.image" }, Env.Launched("block/Block.exe", "block"));
                    Assert.False(Env.Get<Panel>(form, "pnlBPESeries").Visible);
                }
            });
        }

        [Theory]
        [InlineData("pnlBPERobot_Click", "ja", "[Global]\r\nlang=hira\r\ncalibInfoStore=7\r\n", "Block.image", "ja_HIRA", "7")]
        [InlineData("pnlBPECharacter_Click", "zh-TW", "[Global]\r\n", "BlockCharacter.image", "zh_TW", "0")]
        [InlineData("pnlBPEElectrical_Click", "pt", "[Global]\r\n", "BlockElectrical.image", "pt_BR", "0")]
        [InlineData("pnlBPERobot_Click", "nl", "[Global]\r\n", "Block.image", "ja", "0")]
        public void EachKindStartsTheBlockEditorBesideTheBoardManager(string handler, string culture, string ini, string image, string language, string calibration)
        {
            Env.Ui(() =>
            {
                Env.Reset(culture, ini);
                using (MainForm form = Env.NewMainForm())
                {
                    Env.Call(form, handler, form, EventArgs.Empty);

                    Assert.Equal(new[] { image }, Env.Launched("block/Block.exe", "block"));
                    Assert.Equal(language, BlockIni("Language"));
                    Assert.Equal(calibration, BlockIni("calibInfoStore"));
                    Assert.Equal(new[] { language }, Env.Launched("block/BoardManager.exe", "block"));
                    int boardManager = int.Parse(Env.Launches("block/BoardManager.exe")[0][2]);
                    Assert.True(Env.WaitFor(() => Ended(boardManager), 1));
                    // The calibration value must also remain in startup_ini after the launch.
                    Assert.Contains("calibInfoStore=" + calibration, File.ReadAllLines(Env.StartupIni));
                }
            });
        }

        [Theory]
        [InlineData("robot.ipd", "icon/ATRoboIcon.exe", "en -F{0} -P{1}")]
        [InlineData("robot.bpd", "block/Block.exe", "Block.image {0}")]
        [InlineData("robot.bpdc", "block/Block.exe", "BlockCharacter.image {0}")]
        [InlineData("robot.bpde", "block/Block.exe", "BlockElectrical.image {0}")]
        public void AProjectFileOnTheCommandLineStartsItsEditor(string file, string exe, string arguments)
        {
            Env.Ui(() =>
            {
                Env.Reset();
                // The path needs no file behind it; only its extension picks the editor. The
                // format gets {0} = the path and {1} = the startup ini, and the expected working
                // folder is the exe's own folder, "icon" or "block".
                string path = Path.Combine(Path.GetTempPath(), file);
                using (MainForm form = Env.NewMainForm(path))
                {
                    string[] launched = Env.Launched(exe, Path.GetDirectoryName(exe));
                    Assert.Equal(string.Format(arguments, path, Env.StartupIni), string.Join(" ", launched));
                }
            });
        }

        [Fact]
        public void AnotherExtensionOnTheCommandLineStartsNothing()
        {
            Env.Ui(() =>
            {
                Env.Reset();
                using (MainForm form = Env.NewMainForm(Path.Combine(Path.GetTempPath(), "robot.txt")))
                {
                    // Launches does not wait, so this only proves nothing was logged by the time
                    // the form was shown.
                    Assert.Empty(Env.Launches("icon/ATRoboIcon.exe"));
                    Assert.Empty(Env.Launches("block/Block.exe"));
                }
            });
        }

        [Fact]
        public void AClickBesideTheDescriptionLinkStartsThatPanelsEditor()
        {
            Env.Ui(() =>
            {
                Env.Reset();
                using (MainForm form = Env.NewMainForm())
                {
                    Env.Click(form, "BrinotroProgPictureBox_Click", "pbBlock");
                    Control label = Env.Get<Control>(form, "llCharacterDescription");
                    // A left click at (2, 2) on the character description label is expected to
                    // start the editor for BlockCharacter.image.
                    Env.Call(form, "llDescription_MouseClick", label, new MouseEventArgs(MouseButtons.Left, 1, 2, 2, 0));

                    Assert.Equal(new[] { "BlockCharacter.image" }, Env.Launched("block/Block.exe", "block"));
                }
            });
        }

        [Theory]
        [InlineData(DialogResult.Yes)]
        [InlineData(DialogResult.No)]
        public void TheUpdateButtonStartsSetupAndExitsWhenConfirmed(DialogResult answer)
        {
            string provider = Path.GetTempFileName();
            File.WriteAllText(provider, Env.Manifest("1.3.0.0", provider));
            string manifest = Env.Deploy("1.2.0.0", provider);
            try
            {
                Env.Ui(() =>
                {
                    Env.Reset();
                    using (MainForm form = Env.NewMainForm())
                    {
                        bool closing = false;
                        form.FormClosing += (sender, e) => closing = true;

                        // Exactly one message box must appear; the given answer decides whether
                        // the form closes.
                        Assert.Single(Env.AnswerMessageBoxes(answer, () => Env.Click(form, "btUpdate_Click", "btUpdate")));

                        bool confirmed = answer == DialogResult.Yes;
                        Assert.Equal(confirmed, closing);
                        if (confirmed)
                        {
                            // The folder argument string.Empty means setup.exe must run in the
                            // test exe's own folder, not in "common", and with no arguments.
                            Assert.Empty(Env.Launched("common/setup.exe", string.Empty));
                        }
                        else
                        {
                            Assert.Empty(Env.Launches("common/setup.exe"));
                        }
                    }
                });
            }
            finally
            {
                // Deleting the manifest makes later tests see no deployment again.
                File.Delete(manifest);
                File.Delete(provider);
            }
        }
    }
}
