/*
 * Covers the two MainForm features that touch the disk. First, the language chosen before the Exit
 * tab is written to Env.StartupIni and picked up by the next MainForm. Second, the static
 * CopyDirectory copies a folder tree over one that already exists.
 */
using System.Globalization;
using System.IO;
using System.Threading;
using Xunit;

namespace NorroMex.Tests
{
    public class SettingsTests
    {
        /// <summary>
        /// Each row gives the button pressed, the line expected in the ini file and whether
        /// hiragana mode should come back. Hiragana is stored as lang=hira but restores the ja
        /// culture.
        /// </summary>
        [Theory]
        [InlineData("btLangZhTw", "lang=zh-TW", false)]
        [InlineData("btLangHiragana", "lang=hira", true)]
        public void TheExitTabSavesTheLanguageAndTheNextStartReadsIt(string button, string line, bool hiragana)
        {
            Env.Ui(() =>
            {
                Env.Reset("en");
                using (MainForm form = Env.NewMainForm())
                {
                    Env.Click(form, "btLang_Click", button);
                    Env.Click(form, "pbButtons_Click", "pbExit");
                }

                Assert.Contains(line, File.ReadAllLines(Env.StartupIni));
                // The culture is set back to en before the second form is built. Any ja or zh-TW
                // seen afterwards can then only come from the saved file.
                Thread.CurrentThread.CurrentUICulture = CultureInfo.GetCultureInfo("en");
                using (MainForm form = Env.NewMainForm())
                {
                    Assert.Equal(hiragana ? "ja" : "zh-TW", Thread.CurrentThread.CurrentUICulture.Name);
                    Assert.Equal(hiragana, Env.Get<bool>(form, "hiraganaMode"));
                }
            });
        }

        [Fact]
        public void CopyDirectoryCopiesATreeAndOverwrites()
        {
            Env.Ui(() =>
            {
                string source = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
                string target = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
                // Two levels of subfolder check that the copy recurses past the first level.
                Directory.CreateDirectory(Path.Combine(source, "sub", "deeper"));
                File.WriteAllText(Path.Combine(source, "a.txt"), "new");
                File.WriteAllText(Path.Combine(source, "sub", "deeper", "b.txt"), "b");
                Directory.CreateDirectory(target);
                // The target already holds an a.txt with other content, so the test also proves
                // the copy overwrites it rather than failing or skipping it.
                File.WriteAllText(Path.Combine(target, "a.txt"), "old");
                try
                {
                    MainForm.CopyDirectory(source, target);

                    Assert.Equal("new", File.ReadAllText(Path.Combine(target, "a.txt")));
                    Assert.Equal("b", File.ReadAllText(Path.Combine(target, "sub", "deeper", "b.txt")));
                }
                finally
                {
                    // Both temporary trees are removed even when an assertion fails.
                    Directory.Delete(source, true);
                    Directory.Delete(target, true);
                }
            });
        }
    }
}
