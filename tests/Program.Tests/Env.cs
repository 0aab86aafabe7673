using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using System.Xml;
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
        private const BindingFlags Any = BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance | BindingFlags.Static;

        static Env()
        {
            // Program.Main fills the list before it builds MainForm.
            Program.langList.AddRange(new[] { "ja", "en", "zh", "ko", "fr", "es", "pt", "ru", "de", "th", "id", "sk", "ar", "it" });
        }

        /// <summary>Sets the UI culture and the saved settings a test starts from.</summary>
        public static void Reset(string culture = "en", string ini = "[Global]\r\n")
        {
            Thread.CurrentThread.CurrentUICulture = CultureInfo.GetCultureInfo(culture);
            File.WriteAllText(StartupIni, ini);
            foreach (string log in Directory.GetFiles(Dir, "*.exe.log", SearchOption.AllDirectories))
            {
                File.Delete(log);
            }
        }

        /// <summary>The starts the editor stand-in logged at the given path: its path, folder, process id, then its arguments.</summary>
        public static List<string[]> Launches(string exe)
        {
            string log = Path.Combine(Dir, exe + ".log");

            return File.Exists(log) ? File.ReadAllLines(log).Select(l => l.Split('\t')).ToList() : new List<string[]>();
        }

        /// <summary>The one start logged at the given path, checked for its path and folder; returns its arguments.</summary>
        public static string[] Launched(string exe, string folder)
        {
            string[] start = Assert.Single(Launches(exe));
            Assert.Equal(Path.Combine(Dir, exe), start[0]);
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

        public static void ClearStates()
        {
            XmlDocument xml = new XmlDocument();
            xml.Load(DataList);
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

        /// <summary>Runs Program.Main on a thread of its own while the action looks at its window, then closes it.</summary>
        public static void RunMain(string culture, Action<MainForm> whileRunning)
        {
            ClearStates();
            Thread thread = new Thread(() =>
            {
                Thread.CurrentThread.CurrentUICulture = CultureInfo.GetCultureInfo(culture);
                Call(typeof(Program), "Main", new object[] { new string[0] });
            });
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
            MainForm form = null;
            for (int i = 0; i < 600 && form == null; i++)
            {
                Thread.Sleep(50);
                form = Application.OpenForms.OfType<MainForm>().FirstOrDefault(f => f.Visible);
            }

            Assert.NotNull(form);
            WaitForStates();
            try
            {
                whileRunning(form);
            }
            finally
            {
                form.Invoke(new Action(form.Close));
                thread.Join();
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

        /// <summary>Runs the action while a UI timer answers each message box; returns the boxes' texts.</summary>
        public static List<string> AnswerMessageBoxes(DialogResult answer, Action action)
        {
            List<string> texts = new List<string>();
            System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 100 };
            timer.Tick += (sender, e) =>
            {
                foreach (Form box in Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name == "MessageBoxForm").ToArray())
                {
                    texts.Add(Get<string>(box, "msgbox_text"));
                    box.DialogResult = answer;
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

            return texts;
        }

        /// <summary>Runs the action on a thread of its own: Mono's Application.Exit ends the calling thread's message loops for good.</summary>
        public static void OnOwnThread(Action action)
        {
            Exception error = null;
            Thread thread = new Thread(() =>
            {
                try
                {
                    action();
                }
                catch (Exception e)
                {
                    error = e;
                }
            });
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
            thread.Join();
            if (error != null)
            {
                throw new Exception("On the test's own thread: " + error.Message, error);
            }
        }
    }
}
