using System;
using System.Collections;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace NorroMex.Tests
{
    public class HelpTests
    {
        private static readonly string RobotCar = Path.Combine(Env.Documents, "pdf", "ja", "robot_car.pdf");

        /// <summary>
        /// Counts how often the site recorded a request for the path, under a lock on its request
        /// list. Tests compare the count before and after a link to tell whether it reached the
        /// server.
        /// </summary>
        private static int Requested(string path)
        {
            lock (Env.Site.Requests)
            {
                return Env.Site.Requests.Count(r => r == path);
            }
        }

        [Fact]
        public void ChecksumsAtStartMarkEachLocalCopy()
        {
            Env.Ui(() =>
            {
                Env.Reset();
                Env.PlaceDocument("pdf/ja/robot_car.pdf", Env.Site.Files["artecrobo/pdf/ja/robot_car.pdf"]);
                Env.PlaceDocument("pdf/en/robot_car.pdf", new byte[] { 1 });
                Env.PlaceDocument("pdf/ja/block_manual.pdf", new byte[] { 2 });
                Env.PlaceDocument("videos/wmv/robot_arm.wmv", new byte[] { 3 });
                Env.PlaceDocument("videos/sample/buggy_run.mp4", new byte[] { 4 });
                using (Env.NewMainForm())
                {
                    // The expected states show the encoding: "1" is a copy whose bytes match the
                    // server's file, "2" is a copy that differs, and "0" is no copy. Movies are
                    // keyed "name/movie" whatever their folder, so robot_arm.wmv and buggy_run.mp4
                    // each count as present.
                    var states = Env.WaitForStates();

                    Assert.Equal("1", states["robot_car/ja"]);
                    Assert.Equal("2", states["robot_car/en"]);
                    Assert.Equal("2", states["block_manual/ja"]);
                    Assert.Equal("0", states["robot_arm/ja"]);
                    Assert.Equal("2", states["robot_arm/movie"]);
                    Assert.Equal("2", states["buggy/movie"]);
                }
            });
        }

        [Fact]
        public void WithTheServerUnreachableAPresentCopyCountsAsCurrent()
        {
            Env.Ui(() =>
            {
                Env.Reset();
                Env.PlaceDocument("pdf/en/robot_car.pdf", new byte[] { 1 });
                Env.Site.Stop();
                try
                {
                    // Both checksum tables are static fields of MainForm (Get is given the type),
                    // so they outlive earlier forms. Clearing them makes a stopped server leave
                    // nothing to compare against, and the present copy {1} then counts as current.
                    Env.Get<IDictionary>(typeof(MainForm), "sha1Robotist").Clear();
                    Env.Get<IDictionary>(typeof(MainForm), "sha1Studuino").Clear();
                    using (Env.NewMainForm())
                    {
                        var states = Env.WaitForStates();

                        Assert.Equal("1", states["robot_car/en"]);
                        Assert.Equal("0", states["robot_car/ja"]);
                    }
                }
                finally
                {
                    // Restarted in finally so later tests still have a server even if an assertion
                    // fails.
                    Env.Site.Start();
                }
            });
        }

        [Fact]
        public void APdfLinkWithoutALocalCopyIsDownloadedWithProgressAndOpened()
        {
            Env.Ui(() =>
            {
                Env.Reset();
                using (MainForm form = Env.NewMainForm())
                {
                    int before = Requested("artecrobo/pdf/ja/robot_car.pdf");
                    string status = null;
                    WebBrowserNavigatingEventArgs e = null;
                    DateTime end = DateTime.Now.AddSeconds(20);
                    // Body is reset before the link and set once the dialog shows half of the 2.0
                    // MB file, so the progress label can be observed mid-download. The 20-second
                    // limit and the finally block set it anyway, so a wrong label cannot leave the
                    // download waiting.
                    Env.Site.Body.Reset();
                    try
                    {
                        Env.WhileOpen("DownloadProgress", dialog =>
                        {
                            status = Env.Get<Label>(dialog, "lbStatus").Text;
                            if (status == "1.0MB / 2.0MB - 50%" || DateTime.Now > end)
                            {
                                Env.Site.Body.Set();
                            }
                        }, () => e = Env.Navigate(form, "pdf/ja/robot_car.pdf"));
                    }
                    finally
                    {
                        Env.Site.Body.Set();
                    }

                    Assert.True(e.Cancel);
                    Assert.Equal("1.0MB / 2.0MB - 50%", status);
                    Assert.Empty(Application.OpenForms.OfType<DownloadProgress>());
                    Assert.Equal(before + 1, Requested("artecrobo/pdf/ja/robot_car.pdf"));
                    Assert.Equal(Env.Site.Files["artecrobo/pdf/ja/robot_car.pdf"], File.ReadAllBytes(RobotCar));
                    Assert.Equal(new[] { RobotCar }, Env.Browsed());
                    Assert.Equal("1", Env.WaitForStates()["robot_car/ja"]);
                }
            });
        }

        [Fact]
        public void APdfLinkWithALocalCopyOpensItAndAnUpdateLinkDownloadsItAgain()
        {
            Env.Ui(() =>
            {
                Env.Reset();
                Env.PlaceDocument("pdf/ja/robot_car.pdf", new byte[] { 1 });
                using (MainForm form = Env.NewMainForm())
                {
                    int before = Requested("artecrobo/pdf/ja/robot_car.pdf");
                    // A present copy opens even when its bytes differ from the server's, and it
                    // costs no request.
                    Env.Navigate(form, "pdf/ja/robot_car.pdf");
                    Assert.Equal(new[] { RobotCar }, Env.Browsed());
                    Assert.Equal(before, Requested("artecrobo/pdf/ja/robot_car.pdf"));

                    // The "update/" prefix forces a fresh download over the differing copy.
                    Env.Navigate(form, "update/pdf/ja/robot_car.pdf");
                    Assert.Equal(before + 1, Requested("artecrobo/pdf/ja/robot_car.pdf"));
                    Assert.Equal(Env.Site.Files["artecrobo/pdf/ja/robot_car.pdf"], File.ReadAllBytes(RobotCar));
                }
            });
        }

        [Fact]
        public void ALinkTheServerLacksReportsTheFailureAndLeavesNoFile()
        {
            Env.Ui(() =>
            {
                Env.Reset();
                using (MainForm form = Env.NewMainForm())
                {
                    // The missing file must produce exactly one failure box and leave neither a
                    // partial file nor a browser.log; Reset deleted any earlier log.
                    var texts = Env.AnswerMessageBoxes(DialogResult.OK, () => Env.Navigate(form, "pdf/ja/missing.pdf"));

                    Assert.Equal(new[] { Properties.Resources.str_diag_download_fail }, texts);
                    Assert.False(File.Exists(Path.Combine(Env.Documents, "pdf", "ja", "missing.pdf")));
                    Assert.False(File.Exists(Env.BrowserLog));
                }
            });
        }

        [Fact]
        public void CancellingTheDownloadLeavesNoFile()
        {
            Env.Ui(() =>
            {
                Env.Reset();
                using (MainForm form = Env.NewMainForm())
                {
                    Env.Site.Body.Reset();
                    try
                    {
                        Env.WhileOpen("DownloadProgress", dialog =>
                        {
                            // The cancel button is pressed once the bar reaches 50, which happens
                            // while the server's response stays incomplete until Body is set.
                            if (Env.Get<ProgressBar>(dialog, "pgBar").Value == 50)
                            {
                                Env.Get<Button>(dialog, "btCancel").PerformClick();
                            }
                        }, () => Env.Navigate(form, "pdf/ja/robot_car.pdf"));

                        // The test itself occupies the UI thread, so the cancellation's callbacks
                        // run only when messages are pumped here. This allows up to 100 × 50 ms,
                        // or 5 seconds, for currentlyDownloading to clear.
                        for (int i = 0; i < 100 && Env.Get<Uri>(form, "currentlyDownloading") != null; i++)
                        {
                            Application.DoEvents();
                            Thread.Sleep(50);
                        }

                        Assert.Null(Env.Get<Uri>(form, "currentlyDownloading"));
                        Assert.False(File.Exists(RobotCar));
                        Assert.Empty(Application.OpenForms.OfType<DownloadProgress>());
                    }
                    finally
                    {
                        Env.Site.Body.Set();
                    }
                }
            });
        }

        [Fact]
        public void ProjectLinksStartTheEditors()
        {
            Env.Ui(() =>
            {
                Env.Reset();
                using (MainForm form = Env.NewMainForm())
                {
                    // Project links are resolved against the html folder and must be cancelled
                    // rather than followed.
                    Assert.True(Env.Navigate(form, "samples/robot_car.ipd").Cancel);
                    Assert.True(Env.Navigate(form, "samples/robot_car.bpd").Cancel);

                    string samples = Path.Combine(Env.Dir, "html", "samples");
                    // The icon editor gets the sample through -F between the language and -P; the
                    // block editor gets it after the image name.
                    Assert.Equal(new[] { "en", "-F" + Path.Combine(samples, "robot_car.ipd"), "-P" + Env.StartupIni }, Env.Launched("icon/ATRoboIcon.exe", "icon"));
                    Assert.Equal(new[] { "Block.image", Path.Combine(samples, "robot_car.bpd") }, Env.Launched("block/Block.exe", "block"));
                }
            });
        }
    }
}
