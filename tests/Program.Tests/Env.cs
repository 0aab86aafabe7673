using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Threading;
using System.Windows.Forms;
using System.Xml;
using Microsoft.Win32;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace NorroMex.Tests
{
    /// <summary>
    /// What the tests share: the run folder (the test exe is the entry assembly, so MainForm's exeRootPath),
    /// MainForm as Program.Main builds it, and reflection on its private handlers.
    /// </summary>
    internal static class Env
    {
        public static readonly string Dir = Path.GetDirectoryName(Assembly.GetEntryAssembly().Location);
        public static readonly string StartupIni = Path.Combine(Dir, "common", "startup_ini");
        public static readonly string DataList = Path.Combine(Dir, "html", "data_list.xml");
        private static readonly string DataListAtStart = File.ReadAllText(Path.Combine(Dir, "data_list.xml"));
        public static readonly string Documents = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Personal), "studuino", "data");
        public static readonly string BrowserLog = Path.Combine(Dir, "browser.log");
        public static readonly Site Site = new Site();
        private static readonly Control Dispatcher = StartUiThread();
        private const BindingFlags Any = BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance | BindingFlags.Static;

        static Env()
        {
            // Program.Main fills the list before it builds MainForm.
            Program.langList.AddRange(new[] { "ja", "en", "zh", "ko", "fr", "es", "pt", "ru", "de", "th", "id", "sk", "ar", "it" });

            // Before MainForm's statics are made from it.
            Properties.Settings.Default["ServerRoot"] = Site.Root;
            using (RegistryKey command = Registry.ClassesRoot.CreateSubKey(@"http\shell\open\command"))
            {
                command.SetValue(string.Empty, "\"" + Path.Combine(Dir, "browser.sh") + "\" \"%1\"");
            }
        }

        /// <summary>Sets the UI culture and the saved settings a test starts from.</summary>
        public static void Reset(string culture = "en", string ini = "[Global]\r\n")
        {
            Thread.CurrentThread.CurrentUICulture = CultureInfo.GetCultureInfo(culture);
            File.WriteAllText(StartupIni, ini);
            foreach (string log in Directory.GetFiles(Dir, "*.log", SearchOption.AllDirectories))
            {
                File.Delete(log);
            }

            if (Directory.Exists(Documents))
            {
                Directory.Delete(Documents, true);
            }
        }

        /// <summary>Places a local copy under Documents/studuino/data/.</summary>
        public static void PlaceDocument(string relative, byte[] content)
        {
            string path = Path.Combine(Documents, relative);
            Directory.CreateDirectory(Path.GetDirectoryName(path));
            File.WriteAllBytes(path, content);
        }

        /// <summary>Follows a link of a help page, as the web view's Navigating event would.</summary>
        public static WebBrowserNavigatingEventArgs Navigate(MainForm form, string link)
        {
            WebBrowserNavigatingEventArgs e = new WebBrowserNavigatingEventArgs(new Uri(new Uri(Path.Combine(Dir, "html") + "/"), link), string.Empty);
            Call(form, "wbHelp_Navigating", Get<WebBrowser>(form, "wbHelp"), e);

            return e;
        }

        /// <summary>Waits up to the given seconds for the condition; returns whether it came true.</summary>
        public static bool WaitFor(Func<bool> condition, double seconds = 5)
        {
            DateTime end = DateTime.Now.AddSeconds(seconds);
            while (!condition())
            {
                if (DateTime.Now > end)
                {
                    return false;
                }

                Thread.Sleep(50);
            }

            return true;
        }

        /// <summary>The lines the browser stand-in logged, waiting a while for the first.</summary>
        public static string[] Browsed()
        {
            WaitFor(() => File.Exists(BrowserLog));

            return File.Exists(BrowserLog) ? File.ReadAllLines(BrowserLog) : new string[0];
        }

        /// <summary>The starts the editor stand-in logged at the given path: its path, folder, process id, then its arguments.</summary>
        public static List<string[]> Launches(string exe)
        {
            string log = Path.Combine(Dir, exe + ".log");

            return File.Exists(log) ? File.ReadAllLines(log).Select(l => l.Split('\t')).ToList() : new List<string[]>();
        }

        /// <summary>The one start logged at the given path, waiting a while for it, checked for its path and folder; returns its arguments.</summary>
        public static string[] Launched(string exe, string folder)
        {
            WaitFor(() => Launches(exe).Count > 0);
            string[] start = Assert.Single(Launches(exe));
            Assert.Equal(Path.Combine(Dir, exe), start[0].Replace('\\', '/'));
            Assert.Equal(Path.Combine(Dir, folder).TrimEnd('/'), start[1]);

            return start.Skip(3).ToArray();
        }

        /// <summary>Builds and shows MainForm, then waits for its checksum thread to rewrite data_list.xml.</summary>
        public static MainForm NewMainForm(params string[] args)
        {
            ClearStates();
            MainForm form = new MainForm(args);
            form.Show();
            WaitForStates();

            return form;
        }

        /// <summary>Writes html/data_list.xml anew from the shipped one, its states empty.</summary>
        public static void ClearStates()
        {
            XmlDocument xml = new XmlDocument();
            xml.LoadXml(DataListAtStart);
            foreach (XmlNode node in xml.SelectNodes("top/item/pdf|top/item/movie"))
            {
                node.InnerText = string.Empty;
            }

            xml.Save(DataList);
        }

        /// <summary>Reads data_list.xml once every state in it is written again; the keys are "name/lang" and "name/movie".</summary>
        public static Dictionary<string, string> WaitForStates()
        {
            DateTime end = DateTime.Now.AddSeconds(30);
            while (true)
            {
                try
                {
                    XmlDocument xml = new XmlDocument();
                    using (FileStream fs = new FileStream(DataList, FileMode.Open, FileAccess.Read, FileShare.ReadWrite | FileShare.Delete))
                    {
                        xml.Load(fs);
                    }

                    Dictionary<string, string> states = new Dictionary<string, string>();
                    foreach (XmlElement node in xml.SelectNodes("top/item/pdf|top/item/movie"))
                    {
                        string name = node.ParentNode.SelectSingleNode("name").InnerText;
                        states[name + "/" + (node.Name == "pdf" ? node.GetAttribute("lang") : "movie")] = node.InnerText;
                    }

                    if (states.Values.All(s => s.Length > 0))
                    {
                        return states;
                    }
                }
                catch (Exception e) when (e is XmlException || e is IOException)
                {
                }

                Assert.True(DateTime.Now < end, "data_list.xml was not rewritten");
                Thread.Sleep(50);
            }
        }

        /// <summary>Runs Program.Main on the UI thread while the action looks at its window, then closes it.</summary>
        public static void RunMain(string culture, Action<MainForm> whileRunning)
        {
            Exception error = null;
            ClearStates();
            System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 100 };
            timer.Tick += (sender, e) =>
            {
                MainForm form = Application.OpenForms.OfType<MainForm>().FirstOrDefault(f => f.Visible);
                if (form != null)
                {
                    timer.Stop();
                    try
                    {
                        WaitForStates();
                        whileRunning(form);
                    }
                    catch (Exception failure)
                    {
                        error = failure;
                    }

                    form.Close();
                }
            };
            timer.Start();
            Thread.CurrentThread.CurrentUICulture = CultureInfo.GetCultureInfo(culture);
            Call(typeof(Program), "Main", new object[] { new string[0] });
            timer.Dispose();
            if (error != null)
            {
                ExceptionDispatchInfo.Capture(error).Throw();
            }
        }

        /// <summary>Writes the ClickOnce deployment manifest "Program.Tests.application" beside the test exe.</summary>
        public static string Deploy(string version, string provider)
        {
            string path = Path.Combine(Dir, Path.GetFileNameWithoutExtension(Assembly.GetEntryAssembly().Location) + ".application");
            File.WriteAllText(path, Manifest(version, provider));

            return path;
        }

        public static string Manifest(string version, string provider)
        {
            return "<?xml version=\"1.0\" encoding=\"utf-8\"?>\r\n"
                + "<asmv1:assembly manifestVersion=\"1.0\" xmlns:asmv1=\"urn:schemas-microsoft-com:asm.v1\" xmlns=\"urn:schemas-microsoft-com:asm.v2\">\r\n"
                + "  <assemblyIdentity name=\"Program.application\" version=\"" + version + "\" xmlns=\"urn:schemas-microsoft-com:asm.v1\" />\r\n"
                + "  <deployment install=\"true\">\r\n"
                + "    <deploymentProvider codebase=\"" + provider + "\" />\r\n"
                + "  </deployment>\r\n"
                + "</asmv1:assembly>\r\n";
        }

        public static object Call(object target, string method, params object[] args)
        {
            Type type = target as Type ?? target.GetType();
            try
            {
                return type.GetMethod(method, Any).Invoke(target is Type ? null : target, args);
            }
            catch (TargetInvocationException e)
            {
                throw e.InnerException;
            }
        }

        public static T Get<T>(object target, string field)
        {
            Type type = target as Type ?? target.GetType();

            return (T)type.GetField(field, Any).GetValue(target is Type ? null : target);
        }

        /// <summary>Clicks a tab, language button or tile through the handler the designer wires to it.</summary>
        public static void Click(MainForm form, string handler, string control)
        {
            Call(form, handler, Get<Control>(form, control), EventArgs.Empty);
        }

        /// <summary>Runs the action while a UI timer calls tick with each open form of the given type.</summary>
        public static void WhileOpen(string formType, Action<Form> tick, Action action)
        {
            System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 100 };
            timer.Tick += (sender, e) =>
            {
                foreach (Form form in Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name == formType).ToArray())
                {
                    tick(form);
                }
            };
            timer.Start();
            try
            {
                action();
            }
            finally
            {
                timer.Dispose();
            }
        }

        /// <summary>Runs the action while each message box is answered; returns the boxes' texts.</summary>
        public static List<string> AnswerMessageBoxes(DialogResult answer, Action action)
        {
            List<string> texts = new List<string>();
            WhileOpen("MessageBoxForm", box =>
            {
                texts.Add(Get<string>(box, "msgbox_text"));
                box.DialogResult = answer;
            }, action);

            return texts;
        }

        /// <summary>
        /// Starts the one UI thread that the tests share, as Application.Run gives the program one: Mono's WinForms
        /// context sends every posted callback, a download's among them, to the thread that made it first.
        /// </summary>
        private static Control StartUiThread()
        {
            // Mono's Application.Exit posts its quit to the thread that started WinForms: a thread that ends here.
            Thread starter = new Thread(() => SystemInformation.WorkingArea.ToString());
            starter.Start();
            starter.Join();

            Control dispatcher = null;
            ManualResetEventSlim ready = new ManualResetEventSlim();
            Thread thread = new Thread(() =>
            {
                SynchronizationContext.SetSynchronizationContext(new WindowsFormsSynchronizationContext());
                dispatcher = new Control();
                dispatcher.CreateControl();
                ready.Set();
                Application.Run();
            });
            thread.IsBackground = true;
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
            ready.Wait();

            return dispatcher;
        }

        /// <summary>Runs a test on the shared UI thread.</summary>
        public static void Ui(Action test)
        {
            Exception error = null;
            Dispatcher.Invoke(new Action(() =>
            {
                try
                {
                    test();
                }
                catch (Exception e)
                {
                    error = e;
                }
            }));
            if (error != null)
            {
                ExceptionDispatchInfo.Capture(error).Throw();
            }
        }
    }
}
