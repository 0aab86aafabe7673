/*
 * Runs a launcher window with a row of five tab panels, two editor tiles, a language bar, an
 * embedded help browser and a three-choice editor panel. It starts the external editors as child
 * processes and hides itself until they exit. The constructor restores the saved language from
 * startup_ini, checks for a ClickOnce update, starts a thread that downloads two SHA-1 lists into
 * static tables, and opens an editor when started with a .ipd, .bpd, .bpdc or .bpde file.
 * Help-browser links to PDF or video files are cancelled and served from a local copy under
 * Documents, which is downloaded first when absent or when the link sits under the update folder.
 * Each checksum refresh and each finished download rewrites data_list.xml with a 0/1/2 state per
 * file, and the language and calibInfoStore values flow back into startup_ini through
 * updateSettningFile.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Threading;
using System.Globalization;
using System.IO;
using System.Diagnostics;
using System.Net;
using Microsoft.Win32;
using System.ComponentModel;
using System.Deployment.Application;
using System.Reflection;
using System.Xml;
using System.Diagnostics.CodeAnalysis;
using System.Security.Cryptography;
using System.Collections.Generic;
using System.Text;
using System.Linq;
namespace NorroMex
{
    /// <summary>
    /// MainForm
    /// </summary>
    [SuppressMessage("Microsoft.StyleCop.CSharp.LayoutRules", "SA1502:ElementMustNotBeOnSingleLine", Justification = "Reviewed.")]
    public partial class MainForm : Form
    {
        /// <summary>
        /// About Button
        /// </summary>
        private enum buttonID { ENVIRONMENT = 0, LANG, SAMPLE, MANUAL, EXIT };

        /// <summary>
        /// Assigned nowhere in the code shown here; kept alongside form for the ClickOnce update
        /// path.
        /// </summary>
        private UpdateCheckInfo info;
        /// <summary>
        /// Progress dialog used by the two currentDeploy_ handlers: ProgressChanged shows it
        /// modally and UpdateCompleted closes and disposes it, so it must be assigned before those
        /// events fire.
        /// </summary>
        private UpdateForm form;

        /// <summary>
        /// The five bottom panels in the same order as buttonID, so an enum value cast to int
        /// indexes its panel and getButtonIndex maps a panel back to its enum value.
        /// </summary>
        private Panel[] selectButtons;
        /// <summary>
        /// Index into selectButtons of the active tab. Its panel keeps the "on" image, because
        /// pbButtons_MouseLeave skips it.
        /// </summary>
        private int currentSelection;
        /// <summary>
        /// True when the UI runs in the Japanese culture but with hiragana images and texts. It
        /// picks every _hiragana resource and adds the _HIRA suffix and -Hiragana flag passed to
        /// the editors.
        /// </summary>
        private bool hiraganaMode;
        /// <summary>
        /// Local file Uri of the download in progress, or null. While it is set, wbHelp_Navigating
        /// ignores every navigation, and wc_DownloadFileCompleted reads it to find the file and
        /// then clears it.
        /// </summary>
        private Uri currentlyDownloading;

        /// <summary>
        /// Each table maps a key such as "*pdf/ja/a.pdf" to a lowercase hex SHA-1. updateChecksum
        /// fills it from lines of the form "hash key". The filling and checkFileExistence hold the
        /// lock on sha1Robotist, so the checksum thread and the UI thread neither read a table
        /// while it fills nor rewrite data_list.xml at once.
        /// </summary>
        private static Dictionary<string, string> sha1Robotist = new Dictionary<string, string>();
        /// <summary>
        /// Filled from the second checksum list. compareSHA1 uses it for PDFs whose type is
        /// anything other than "assembly".
        /// </summary>
        private static Dictionary<string, string> sha1Studuino = new Dictionary<string, string>();

        /// <summary>
        /// Executable names below are appended to folder Uris built from exeRootPath in the Launch
        /// methods.
        /// </summary>
        private static string EXE_ICON = "ATRoboIcon.exe";
        private static string EXE_BLOCK = "Block.exe";
        private static string EXE_BOARDMANAGER = "BoardManager.exe";
        /// <summary>
        /// Lives under htmlRoot; checkFileExistence reads it and writes it back with per-file
        /// states for the help pages.
        /// </summary>
        private static string XML_DATA_LIST = "data_list.xml";
        private static string INI_SCRATCH = "Block.ini";
        /// <summary>
        /// Settings file under startupIniDir: read line by line at startup, written through
        /// updateSettningFile, and passed to the icon editor with -P.
        /// </summary>
        private static string INI_STARTUP = "startup_ini";
        /// <summary>
        /// GetTempFileName creates an empty file when the type initializes. updateChecksum
        /// overwrites it with the downloaded list, and MainForm_FormClosing deletes it.
        /// </summary>
        private static string TMP_SHA1_ROBOTIST = Path.GetTempFileName();
        private static string TMP_SHA1_STUDUINO = Path.GetTempFileName();

        /// <summary>
        /// The trailing backslash makes relative Uris resolve inside the folder: with base C:\App\
        /// the Uri "html/" gives C:\App\html\, whereas with base C:\App it would give C:\html\.
        /// </summary>
        private static readonly Uri exeRootPath = new Uri(Path.GetDirectoryName(Assembly.GetEntryAssembly().Location) + @"\");
        /// <summary>
        /// Also ends in a backslash, so "studuino/data/..." paths built in wbHelp_Navigating and
        /// the check methods land inside the Documents folder.
        /// </summary>
        private static readonly Uri userDocPath = new Uri(Environment.GetFolderPath(Environment.SpecialFolder.Personal) + @"\");
        private static readonly Uri htmlRootDoc = new Uri(userDocPath, @"studuino/html/");
        /// <summary>
        /// Both checksum list addresses are the ServerRoot setting plus a fixed suffix, so
        /// ServerRoot must end with a slash for the two strings to join into valid paths.
        /// </summary>
        private static readonly Uri sha1PathRobotist = new Uri(Properties.Settings.Default.ServerRoot + "artecrobo/sha1sum");
        private static readonly Uri sha1PathStuduino = new Uri(Properties.Settings.Default.ServerRoot + "studuino/sha1sum");

        /// <summary>
        /// Relative folder names serve two purposes: they are resolved against exeRootPath for the
        /// executable paths, and they are used as-is as child working directories, which works
        /// because the constructor sets the current directory to the exe folder.
        /// </summary>
        private static string pathToIcon = @"icon\";
        private static string pathToBlock = "block\\";
        private static string pathToCommon = "common\\";
        private static Uri htmlBase = new Uri(exeRootPath, "html/");
        /// <summary>
        /// Help pages and data_list.xml are found here. wbHelp_Navigating uses it as the base for
        /// relative file paths.
        /// </summary>
        private static Uri htmlRoot = htmlBase;
        private static Uri scratchIniDir = new Uri(exeRootPath, pathToBlock);
        /// <summary>
        /// Default location of startup_ini. checkUserSetting replaces it with the ClickOnce data
        /// directory's common folder when the app is network-deployed.
        /// </summary>
        private static Uri startupIniDir = new Uri(exeRootPath, pathToCommon);
        /// <summary>
        /// Pages under html/update/ get their relative path recomputed against this, so their files
        /// map to the same local and server paths as the ordinary pages.
        /// </summary>
        private static Uri htmlUpdateRoot = new Uri(htmlRoot, "update/");
        /// <summary>
        /// Initializes a new instance of the <see cref="MainForm" /> class.
        /// </summary>
        /// <param name="args">コマンドライン引数</param>
        public MainForm(string [] args)
        {
            // Controls must exist before any step below touches them.
            this.InitializeComponent();
            // Setting the current directory to the exe folder makes the relative working
            // directories and the "common\setup.exe" path in btUpdate_Click resolve there,
            // whatever folder the app was started from.
            Directory.SetCurrentDirectory(exeRootPath.LocalPath);
            // Marks the Environment tab as selected at startup, matching currentSelection.
            // resetImage in checkUserSetting may replace it with the hiragana version.
            this.pbEnvironment.BackgroundImage = Properties.Resources.environment_on;
            this.selectButtons = new Panel [] { this.pbEnvironment, this.pbLang, this.pbSample, this.pbManual, this.pbExit };
            this.currentSelection = (int)buttonID.ENVIRONMENT;
            // Restores the language before checkUpdate, so the version label that checkUpdate
            // writes is not replaced afterwards. changeLanguage skips lbVersion anyway.
            this.checkUserSetting();
            // Runs on the UI thread inside the constructor. For a network-deployed app this
            // includes a synchronous CheckForUpdate call before the window appears.
            this.checkUpdate();
            // Downloads the checksum lists without blocking the UI. Thread defaults to a
            // foreground thread, so the process waits for it to finish even after the window
            // closes.
            Thread t = new Thread(this.updateChecksum);
            t.Start();


            /*コマンドライン引数から.bpdを取得する */
            Uri uri;
            // For a ClickOnce start, the file that launched the app arrives as activation data
            // rather than in args.
            string myUri = string.Empty;
            try
            {
                // ActivationArguments is null when the app was not started through ClickOnce
                // activation, and the resulting NullReferenceException is swallowed so that args
                // is used instead.
                myUri = AppDomain.CurrentDomain.SetupInformation.ActivationArguments.ActivationData[0];
            }
            catch (NullReferenceException)
            {
            }

            if (myUri != string.Empty)
            {
                uri = new Uri(myUri);
            }
            else
            {
                // Without activation data or command-line arguments, no file was passed, and the
                // constructor ends here.
                if (args.Length == 0)
                {
                    return;
                }

                // A plain path such as C:\a\b.bpd is accepted, because Uri turns it into a file
                // Uri.
                uri = new Uri(args[0]);
            }

            // Only file Uris are opened; any other Uri is ignored.
            if (uri.IsFile)
            {
                // Uri moves a '#' and what follows it into Fragment, so both parts are joined back
                // together. For example, C:\d\a#1.bpd gives LocalPath C:\d\a and Fragment #1.bpd,
                // which restores C:\d\a#1.bpd.
                string filePath = uri.LocalPath + Uri.UnescapeDataString(uri.Fragment);
                string[] dir = filePath.Split('\\');
                // The extension is the text after the last dot in the last path segment. For
                // example, x.y.bpde gives bpde. A name without a dot yields the whole name, and
                // the comparisons below are case-sensitive.
                string[] file = dir[dir.Length - 1].Split('.');
                string ext = file[file.Length - 1];

                // Each supported extension maps to one editor and, for block files, one BPEKind.
                // Other extensions leave the launcher open with no editor started.
                if (ext == "ipd")
                {
                    this.LaunchIconProgramming(filePath);
                }
                else if (ext == "bpd")
                {
                    this.LaunchBlockProgramming(filePath, BPEKind.ROBOT);
                }
                else if (ext == "bpdc")
                {
                    this.LaunchBlockProgramming(filePath, BPEKind.CHARACTER);
                }
                else if (ext == "bpde")
                {
                    this.LaunchBlockProgramming(filePath, BPEKind.ELECTRICAL);
                }
            }
        }

        /// <summary>
        /// ユーザ設定確認処理
        /// </summary>
        private void checkUserSetting()
        {
            try
            {
                // CurrentDeployment throws InvalidDeploymentException when the app is not
                // network-deployed, and the default folder next to the exe is kept in that case.
                startupIniDir = new Uri(ApplicationDeployment.CurrentDeployment.DataDirectory + @"\common\");
            }
            catch (System.Deployment.Application.InvalidDeploymentException)
            {
            }

            string iniFile = new Uri(startupIniDir, INI_STARTUP).LocalPath;

            // A missing settings file leaves the default UI culture and non-hiragana mode in
            // place.
            if (File.Exists(iniFile))
            {
                // Section headers and keys other than lang are skipped, so the calibInfoStore line
                // written by readFromBlockINI does not affect startup.
                foreach (string setteiStr in File.ReadLines(iniFile))
                {
                    if (setteiStr.Contains('='))
                    {
                        // Only the text up to the second '=' counts. For example, "lang=zh-TW"
                        // gives kind "lang" and argument "zh-TW", while "a=b=c" gives argument
                        // "b".
                        string kind = setteiStr.Split('=')[0];
                        string argument = setteiStr.Split('=')[1];

                        switch (kind)
                        {
                            case "lang":
                                switch (argument)
                                {
                                    // "hira" is the value MainForm_FormClosing saves for hiragana
                                    // mode. It maps to the Japanese culture with the hiragana flag
                                    // set.
                                    case "hira":
                                        Thread.CurrentThread.CurrentUICulture = CultureInfo.GetCultureInfo("ja");
                                        this.hiraganaMode = true;
                                        this.showButtonLabel(false);
                                        this.changeLabelInBPESeries();

                                        break;
                                    default:
                                        // The argument is a culture name such as "fr" or "zh-TW"
                                        // as saved by MainForm_FormClosing. GetCultureInfo throws
                                        // CultureNotFoundException for a name it does not know,
                                        // and nothing here catches that.
                                        Thread.CurrentThread.CurrentUICulture = CultureInfo.GetCultureInfo(argument);
                                        this.hiraganaMode = false;

                                        // English hides the captions under the bottom panels, as
                                        // btLang_Click does for the English button.
                                        if (argument == "en")
                                        {
                                            this.showButtonLabel(false);
                                        }
                                        else
                                        {
                                            this.showButtonLabel(true);
                                        }

                                        break;
                                }

                                // As in btLang_Click, the resources are applied even in
                                // hiragana mode, and the hiragana titles, which no resource
                                // holds, after them.
                                this.changeLanguage(this, null, Thread.CurrentThread.CurrentUICulture);

                                // These two titles are written after changeLanguage, because
                                // applying the Japanese resources would otherwise overwrite them.
                                if (this.hiraganaMode)
                                {
                                   this.Text = "Studuinoプログラミングかんきょう";
                                   this.lbTitle.Text = "プログラミングかんきょう";
                                }

                                // Besides the images, this reapplies the hiragana texts of the
                                // editor panel that changeLanguage just replaced.
                                this.resetImage();

                                break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// ボタンのインデックスを返す
        /// </summary>
        /// <param name="target">対象ボタン</param>
        /// <returns>インデックス</returns>
        private int getButtonIndex(Panel target)
        {
            // Returns -1 when the panel is not one of the five, or when selectButtons is not yet
            // built.
            int retVal = -1;
            int i = 0;

            if (this.selectButtons != null)
            {
                foreach (Panel button in this.selectButtons)
                {
                    if (button == target)
                    {
                        retVal = i;

                        break;
                    }

                    i++;
                }
            }

            return retVal;
        }

        /// <summary>
        /// ボタン前景画像変更OFF
        /// </summary>
        /// <param name="index">ボタンのインデックス</param>
        private void changeImageOff(int index)
        {
            // The index must be 0 to 4; the array access throws before the switch can reach its
            // default case.
            Panel button = this.selectButtons[index];

            switch (index)
            {
                case (int)buttonID.ENVIRONMENT:
                    // Each case picks the "off" image of that panel in the current mode.
                    // pbButtons_Click uses this to deselect the tab being left.
                    button.BackgroundImage = this.hiraganaMode ? Properties.Resources.environment_off_hiragana : Properties.Resources.environment_off;

                    break;
                case (int)buttonID.LANG:
                    button.BackgroundImage = this.hiraganaMode ? Properties.Resources.lang_off_hiragana : Properties.Resources.lang_off;

                    break;
                case (int)buttonID.SAMPLE:
                    button.BackgroundImage = this.hiraganaMode ? Properties.Resources.sample_off_hiragana : Properties.Resources.sample_off;

                    break;
                case (int)buttonID.MANUAL:
                    button.BackgroundImage = this.hiraganaMode ? Properties.Resources.manual_off_hiragana : Properties.Resources.manual_off;

                    break;
                case (int)buttonID.EXIT:
                    button.BackgroundImage = this.hiraganaMode ? Properties.Resources.exit_off_hiragana : Properties.Resources.exit_off;

                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Updateされているかどうか確認する。
        /// </summary>
        private void checkUpdate()
        {
            try
            {
                // A locally installed build shows the assembly version and hides the update
                // button.
                if (!ApplicationDeployment.IsNetworkDeployed)
                {
                    Version localVersion = Assembly.GetExecutingAssembly().GetName().Version;
                    this.lbVersion.Text = "ver. " + localVersion;
                    this.btUpdate.Visible = false;
                    this.btUpdate.Enabled = false;

                    return;
                }

                // Deployments exist, so this is a ClickOnce application. Update accordingly.
                this.btUpdate.Visible = true;
                // The button first reads as a check prompt. Its text becomes the update prompt
                // only if CheckForUpdate finds a newer version.
                this.btUpdate.Enabled = true;

                this.btUpdate.Text = Properties.Resources.str_button_update_check;
                this.btUpdate.BackColor = System.Drawing.Color.Red;
                this.btUpdate.ForeColor = System.Drawing.Color.White;

                // Check the current Deployment and display the version.
                ApplicationDeployment currentDeploy = ApplicationDeployment.CurrentDeployment;
                // The ClickOnce deployment version is shown instead of the assembly version.
                this.lbVersion.Text = "ver. " + currentDeploy.CurrentVersion.ToString();

                // CheckForUpdate contacts the deployment server synchronously.
                // DeploymentDownloadException, thrown when that fails, hides the button.
                if (currentDeploy.CheckForUpdate())
                {
                    this.btUpdate.Text = Properties.Resources.str_button_update;
                    this.btUpdate.BackColor = System.Drawing.Color.Red;
                    this.btUpdate.ForeColor = System.Drawing.Color.White;

                    this.btUpdate.Visible = true;
                    this.btUpdate.Enabled = true;
                }
                else
                {
                    this.btUpdate.Visible = false;
                    this.btUpdate.Enabled = false;
                }
            }
            catch (DeploymentDownloadException)
            {
                // A failed download of the update information hides the button, as if no update
                // existed.
                this.btUpdate.Visible = false;
                this.btUpdate.Enabled = false;

                return;
            }
            catch (DeploymentException)
            {
                // Catch any other ClickOnce error here.
            }
        }

        /// <summary>
        /// 表示されている画像を、全てOFFにする
        /// </summary>
        private void resetImage()
        {
            // Both branches also put the Environment panel in its "on" image and both editor tiles
            // in their "on" images, matching the selection that btLang_Click resets to
            // Environment.
            if (this.hiraganaMode)
            {
                this.pbEnvironment.BackgroundImage = Properties.Resources.environment_on_hiragana;
                this.pbLang.BackgroundImage = Properties.Resources.lang_off_hiragana;
                this.pbSample.BackgroundImage = Properties.Resources.sample_off_hiragana;
                this.pbManual.BackgroundImage = Properties.Resources.manual_off_hiragana;
                this.pbExit.BackgroundImage = Properties.Resources.exit_off_hiragana;

                this.pbIcon.BackgroundImage = Properties.Resources.icon_on_hiragana;
                this.pbBlock.BackgroundImage = Properties.Resources.block_on_hiragana;

                // Restores the hiragana texts of the editor panel after changeLanguage has applied
                // the Japanese resources to it.
                this.changeLabelInBPESeries();

                // The button text is reset to the check prompt even when an update was found.
                // checkUpdate, which runs later in the constructor, sets the text again.
                this.btUpdate.Text = Properties.Resources.str_button_update_check_hiragana;
            }
            else
            {
                this.pbEnvironment.BackgroundImage = Properties.Resources.environment_on;
                this.pbLang.BackgroundImage = Properties.Resources.lang_off;
                this.pbSample.BackgroundImage = Properties.Resources.sample_off;
                this.pbManual.BackgroundImage = Properties.Resources.manual_off;
                this.pbExit.BackgroundImage = Properties.Resources.exit_off;

                this.pbIcon.BackgroundImage = Properties.Resources.icon_on;
                this.pbBlock.BackgroundImage = Properties.Resources.block_on;

                this.btUpdate.Text = Properties.Resources.str_button_update_check;
            }
        }

        /// <summary>
        /// 下段のボタンの下のラベルを表示する
        /// </summary>
        /// <param name="fVisible">表示する場合true、表示しない場合false</param>
        private void showButtonLabel(bool fVisible)
        {
            // These are the captions inside the five bottom panels. English, hiragana and, in
            // btLang_Click, Japanese decide whether they show.
            this.lbEnvironment.Visible = fVisible;
            this.lbLang.Visible = fVisible;
            this.lbManual.Visible = fVisible;
            this.lbSample.Visible = fVisible;
            this.lbExit.Visible = fVisible;
        }

        /// <summary>
        /// BPE系統のボタンのラベルを、ひらがなモードと通常モードで変更する
        /// </summary>
        private void changeLabelInBPESeries()
        {
            // Replaces the three description texts with fixed hiragana strings. No resource holds
            // these strings, so every call of changeLanguage must be followed by this method
            // again.
            this.lbBPERobotDescription.Text = "くみたてたロボットをうごかすプログラミングができます。\r\nじゅうらいの「ブロックプログラミングかんきょう」はこちらになります。";
            this.llCharacterDescription.Text = "「ブロックプログラミングかんきょう」のがめんないでキャラクターをうごかす\r\nプログラミングができます。くわしくはソフトウェアマニュアルをごらんください。";
            this.llElectricalDescription.Text = "でんきのながれをセンサーによってせいぎょするプログラミングができます。\r\nくわしくはソフトウェアマニュアルをごらんください。";
            // new Font(family, size) keeps the family but uses the regular style, so any style
            // from the resources is dropped.
            this.llCharacterDescription.Font = new Font(this.llCharacterDescription.Font.FontFamily, 8);
            this.llElectricalDescription.Font = new Font(this.llElectricalDescription.Font.FontFamily, 8.5f);
            // Each LinkArea marks 11 characters starting at the given character index of the text
            // above as the link. "\r\n" counts as two characters, so the indices must be updated
            // whenever the text changes.
            this.llCharacterDescription.LinkArea = new LinkArea(56, 11);
            this.llElectricalDescription.LinkArea = new LinkArea(42, 11);

            this.lbBPEElectrical.Text = "でんきじっけん";
        }

        /// <summary>
        /// 言語差替え
        /// </summary>
        /// <param name="obj">オブジェクト</param>
        /// <param name="resources">図面情報</param>
        /// <param name="culture">カルチャー情報</param>
        private void changeLanguage(object obj, ComponentResourceManager resources, CultureInfo culture)
        {
            // Walks the form tree and reapplies every localized property, not only Text, from the
            // resources of the given culture. Controls whose properties were set in code have
            // those values overwritten.
            if (obj is Form)
            {
                Form form = obj as Form;
                // Each form uses the resources of its own type; the resources argument is ignored
                // in this branch. The ManagerForm's resources are passed down to its controls and
                // menu items.
                ComponentResourceManager res = new ComponentResourceManager(form.GetType());

                // "$this" is the key under which the designer stores the form's own localized
                // properties, such as the window title.
                res.ApplyResources(form, "$this", culture);

                // Owned forms get the same culture. Each owned form builds its own
                // ComponentResourceManager when it reaches this branch.
                foreach (Form f in form.OwnedForms)
                {
                    this.changeLanguage(f, res, culture);
                }

                foreach (Control ctrl in form.Controls)
                {
                    this.changeLanguage(ctrl, res, culture);
                }
            }
            else if (obj is ToolStripItem)
            {
                ToolStripItem item = obj as ToolStripItem;
                // Menu and tool strip items are matched by their Name property. An item without a
                // Name only finds entries keyed by an empty name.
                resources.ApplyResources(item, item.Name, culture);

                if (item is ToolStripDropDownItem)
                {
                    foreach (ToolStripItem dropDownItem in (item as ToolStripDropDownItem).DropDownItems)
                    {
                        this.changeLanguage(dropDownItem, resources, culture);
                    }
                }
            }
            else if (obj is UserControl)
            {
            }
            else if (obj is Control)
            {
                // Skipped because checkUpdate writes the version at runtime, and applying the
                // resources would replace it with the designer text.
                if (obj == this.lbVersion)
                {
                    return;
                }

                Control ctrl = obj as Control;
                // A control is keyed by its Name, as the designer file sets each Name to the
                // resource key it uses in ApplyResources.
                resources.ApplyResources(ctrl, ctrl.Name, culture);

                foreach (Control childCtrl in ctrl.Controls)
                {
                    this.changeLanguage(childCtrl, resources, culture);
                }

                if (ctrl.ContextMenuStrip != null)
                {
                    foreach (object o in ctrl.ContextMenuStrip.Items)
                    {
                        this.changeLanguage(o, resources, culture);
                    }
                }
                if (ctrl is ToolStrip)
                {
                    foreach (ToolStripItem item in (ctrl as ToolStrip).Items)
                    {
                        this.changeLanguage(item, resources, culture);
                    }
                }
            }
        }

        /// <summary>
        /// Handles clicks on both editor tiles, and on their labels through lbIconBlock_Click. The
        /// tiles only react while the Environment tab is selected.
        /// </summary>
        private void BrinotroProgPictureBox_Click(object sender, EventArgs e)
        {
            // In the Language tab the tiles remain visible under the language bar, but clicks on
            // them are ignored.
            if (this.currentSelection != (int)buttonID.ENVIRONMENT)
            {
                return;
            }

            if (sender == this.pbIcon)
            {
                this.LaunchIconProgramming();
            }
            else if (sender == this.pbBlock)
            {
                // The two-letter name collapses regional cultures, so zh-TW yields "zh".
                string lang = CultureInfo.CurrentUICulture.TwoLetterISOLanguageName;

                // For these languages the block tile opens the three-choice panel (robot,
                // character, electrical) instead of starting an editor. Chinese, Korean and
                // Russian, for example, go straight to the robot editor.
                if (   lang == "ja"
                    || lang == "en"
                    || lang == "fr"
                    || lang == "es"
                    || lang == "pt"
                    || lang == "de"
                    || lang == "th"
                    || lang == "id"
                    || lang == "sk"
                    || lang == "ar"
                    || lang == "it")
                {
                    this.pnlBPESeries.Visible = true;
                    this.pbBlock.Visible = false;
                    this.pbIcon.Visible = false;
                }
                else
                {
                    this.LaunchBlockProgramming();
                }
            }
        }

        /// <summary>
        /// Handles the five bottom panels and, through lbButtons_Click, their captions. Clicking
        /// the tab already selected does nothing.
        /// </summary>
        private void pbButtons_Click(object sender, EventArgs e)
        {
            Panel button = sender as Panel;

            // With no match in selectButtons, the sender panel would give index -1, and
            // changeImageOff would throw on it.
            if (sender != this.selectButtons[this.currentSelection])
            {
                int index = this.getButtonIndex(button);

                switch (index)
                {
                    // The Environment tab shows the two editor tiles and hides the help browser,
                    // the French panel, the language bar and the three-choice panel.
                    case (int)buttonID.ENVIRONMENT:
                        this.pnlFrSample.Visible = false;
                        this.pbBlock.Visible = true;
                        this.pbIcon.Visible = true;
                        this.pnlLangBar.Visible = false;
                        this.wbHelp.Visible = false;
                        this.pnlBPESeries.Visible = false;

                        break;

                    // The language bar is shown over the editor tiles. A language click hides it
                    // again and selects Environment.
                    case (int)buttonID.LANG:
                        this.pnlFrSample.Visible = false;
                        this.pbBlock.Visible = true;
                        this.pbIcon.Visible = true;
                        this.wbHelp.Visible = false;
                        this.pnlLangBar.Visible = true;
                        this.pnlBPESeries.Visible = false;

                        break;

                    case (int)buttonID.SAMPLE:
                        // French uses a separate panel with links instead of the help browser.
                        // Examples and manual share one panel, and the unused half is hidden with
                        // both labels moved to the same point.
                        if (CultureInfo.CurrentUICulture.TwoLetterISOLanguageName == "fr")
                        {
                            this.pbFrManual.Visible = false;
                            this.lbFrManual.Visible = false;
                            this.llbFrManual.Visible = false;
                            this.pbFrSample.Visible = true;
                            this.lbFrExamples.Location = new Point(17, 211);
                            this.llbFrExamples.Location = new Point(17, 211);
                            this.lbFrExamples.Visible = true;
                            this.llbFrExamples.Visible = true;
                            this.pnlFrSample.Visible = true;
                        }
                        else
                        {
                            this.pnlFrSample.Visible = false;
                            Uri uri;

                            if (this.hiraganaMode)
                            {
                                // Concatenation relies on htmlRoot's text ending in '/': .../html/
                                // plus the page name gives .../html/list_hiragana.html.
                                uri = new Uri(htmlRoot + "list_hiragana.html");
                            }
                            else
                            {
                                // The page name comes from the resources, so each culture can
                                // point to its own list page.
                                uri = new Uri(htmlRoot + Properties.Resources.name_html_list);
                            }

                            // 韓国語はURIが異なる
                            if (CultureInfo.CurrentUICulture.TwoLetterISOLanguageName == "ko")
                            {
                                // This overrides both branches above: Korean loads the common list
                                // page with a lang query instead of a separate file.
                                uri = new Uri(htmlRoot, "list.html?lang=" + CultureInfo.CurrentUICulture.TwoLetterISOLanguageName);
                            }

                            this.wbHelp.Visible = true;
                            // Links inside this page pass through wbHelp_Navigating, which turns
                            // PDF and video links into local files.
                            this.wbHelp.Navigate(uri);
                        }

                        // The sample, manual and French views hide the tiles, so the tile click
                        // handlers cannot fire while these views are open.
                        this.pnlLangBar.Visible = false;
                        this.pnlBPESeries.Visible = false;
                        this.pbBlock.Visible = false;
                        this.pbIcon.Visible = false;

                        break;

                    case (int)buttonID.MANUAL:
                        if (CultureInfo.CurrentUICulture.TwoLetterISOLanguageName == "fr")
                        {
                            this.pbFrSample.Visible = false;
                            this.lbFrExamples.Visible = false;
                            this.llbFrExamples.Visible = false;
                            this.pbFrManual.Visible = true;
                            this.lbFrManual.Location = new Point(17, 211);
                            this.llbFrManual.Location = new Point(17, 211);
                            this.lbFrManual.Visible = true;
                            this.llbFrManual.Visible = true;
                            this.pnlFrSample.Visible = true;
                        }
                        else
                        {
                            this.pnlFrSample.Visible = false;
                            Uri uri;

                            if (this.hiraganaMode)
                            {
                                uri = new Uri(htmlRoot + "list_doc_hiragana.html");
                            }
                            else
                            {
                                uri = new Uri(htmlRoot + Properties.Resources.name_html_list_doc);
                            }

                            // 韓国語はURIが異なる
                            if (CultureInfo.CurrentUICulture.TwoLetterISOLanguageName == "ko")
                            {
                                uri = new Uri(htmlRoot, "list_doc.html?lang=" + CultureInfo.CurrentUICulture.TwoLetterISOLanguageName);
                            }

                            this.wbHelp.Visible = true;
                            this.wbHelp.Navigate(uri);
                        }

                        this.pnlBPESeries.Visible = false;
                        this.pnlLangBar.Visible = false;
                        this.pbBlock.Visible = false;
                        this.pbIcon.Visible = false;

                        break;

                    case (int)buttonID.EXIT:
                        // Exit only queues the shutdown: the handler continues, and the image swap
                        // and selection change below still run before the window closes.
                        Application.Exit();

                        break;
                }

                // The previously selected tab is switched off here. The new one already shows its
                // "on" image from the hover in pbButtons_MouseEnter and keeps it, because
                // pbButtons_MouseLeave skips the current selection.
                this.changeImageOff(this.currentSelection);
                // Updated after changeImageOff, so that the tab being left, not the new one, is
                // turned off.
                this.currentSelection = index;
            }
        }

        /// <summary>
        /// Shows the "on" image for whichever panel the pointer enters, selected or not. The
        /// caption labels forward here with their parent panel.
        /// </summary>
        private void pbButtons_MouseEnter(object sender, EventArgs e)
        {
            Panel actionTarget = sender as Panel;
            int index = this.getButtonIndex(actionTarget);

            switch (index)
            {
                case (int)buttonID.ENVIRONMENT:
                    actionTarget.BackgroundImage = this.hiraganaMode ? Properties.Resources.environment_on_hiragana : Properties.Resources.environment_on;

                    break;
                case (int)buttonID.LANG:
                    actionTarget.BackgroundImage = this.hiraganaMode ? Properties.Resources.lang_on_hiragana : Properties.Resources.lang_on;

                    break;
                case (int)buttonID.SAMPLE:
                    actionTarget.BackgroundImage = this.hiraganaMode ? Properties.Resources.sample_on_hiragana : Properties.Resources.sample_on;

                    break;
                case (int)buttonID.MANUAL:
                    actionTarget.BackgroundImage = this.hiraganaMode ? Properties.Resources.manual_on_hiragana : Properties.Resources.manual_on;

                    break;
                case (int)buttonID.EXIT:
                    actionTarget.BackgroundImage = this.hiraganaMode ? Properties.Resources.exit_on_hiragana : Properties.Resources.exit_on;

                    break;
            }
        }

        private void pbButtons_MouseLeave(object sender, EventArgs e)
        {
            Panel actionTarget = sender as Panel;

            int index = this.getButtonIndex(actionTarget);

            // The selected tab keeps its "on" image when the pointer leaves it. This is the only
            // thing that marks the current selection.
            if (index == this.currentSelection)
            {
                return;
            }

            switch (index)
            {
                case (int)buttonID.ENVIRONMENT:
                    actionTarget.BackgroundImage = this.hiraganaMode ? Properties.Resources.environment_off_hiragana : Properties.Resources.environment_off;

                    break;
                case (int)buttonID.LANG:
                    actionTarget.BackgroundImage = this.hiraganaMode ? Properties.Resources.lang_off_hiragana : Properties.Resources.lang_off;

                    break;
                case (int)buttonID.SAMPLE:
                    actionTarget.BackgroundImage = this.hiraganaMode ? Properties.Resources.sample_off_hiragana : Properties.Resources.sample_off;

                    break;
                case (int)buttonID.MANUAL:
                    actionTarget.BackgroundImage = this.hiraganaMode ? Properties.Resources.manual_off_hiragana : Properties.Resources.manual_off;

                    break;
                case (int)buttonID.EXIT:
                    actionTarget.BackgroundImage = this.hiraganaMode ? Properties.Resources.exit_off_hiragana : Properties.Resources.exit_off;

                    break;
            }
        }

        /// <summary>
        /// Wired to both editor tiles and, through lbTitleIcon_MouseEnter, to their labels. Since
        /// this body and its Leave counterpart are empty, hovering a tile changes nothing.
        /// </summary>
        private void pbIcon_MouseEnter(object sender, EventArgs e)
        {
        }

        private void pbIcon_MouseLeave(object sender, EventArgs e)
        {
        }

        private void pbBlock_MouseEnter(object sender, EventArgs e)
        {
        }

        private void pbBlock_MouseLeave(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Swaps a language button to its "on" image on hover. btLang_MouseLeave restores the "off"
        /// image, and a sender that is not one of the language buttons matches no branch.
        /// </summary>
        private void btLang_MouseEnter(object sender, EventArgs e)
        {
            Button target = sender as Button;

            if (target == this.btLangJa)
            {
                this.btLangJa.Image = Properties.Resources.lang_ja_on;
            }
            else if (target == this.btLangHiragana)
            {
                this.btLangHiragana.Image = Properties.Resources.lang_hiragana_on;
            }
            else if (target == this.btLangEn)
            {
                target.Image = Properties.Resources.lang_en_on;
            }
            else if (target == this.btLangZh)
            {
                target.Image = Properties.Resources.lang_zh_on;
            }
            else if (target == this.btLangZhTw)
            {
                target.Image = Properties.Resources.lang_zh_TW_on;
            }
            else if (target == this.btLangKo)
            {
                target.Image = Properties.Resources.lang_ko_on;
            }
            else if (target == this.btLangFr)
            {
                target.Image = Properties.Resources.lang_fr_on;
            }
            else if (target == this.btLangEs)
            {
                target.Image = Properties.Resources.lang_es_on;
            }
            else if (target == this.btLangPt)
            {
                target.Image = Properties.Resources.lang_pt_on;
            }
            else if (target == this.btLangRu)
            {
                target.Image = Properties.Resources.lang_ru_on;
            }
            else if (target == this.btLangDe)
            {
                target.Image = Properties.Resources.lang_de_on;
            }
            else if (target == this.btLangTh)
            {
                target.Image = Properties.Resources.lang_th_on;
            }
            else if (target == this.btLangId)
            {
                target.Image = Properties.Resources.lang_id_on;
            }
            else if (target == this.btLangSk)
            {
                target.Image = Properties.Resources.lang_sk_on;
            }
            else if (target == this.btLangAr)
            {
                target.Image = Properties.Resources.lang_ar_on;
            }
            else if (target == this.btLangIt)
            {
                target.Image = Properties.Resources.lang_it_on;
            }
            else
            {
            }
        }

        private void btLang_MouseLeave(object sender, EventArgs e)
        {
            Button target = sender as Button;

            if (target == this.btLangJa)
            {
                this.btLangJa.Image = Properties.Resources.lang_ja_off;
            }
            else if (target == this.btLangHiragana)
            {
                this.btLangHiragana.Image = Properties.Resources.lang_hiragana_off;
            }
            else if (target == this.btLangEn)
            {
                target.Image = Properties.Resources.lang_en_off;
            }
            else if (target == this.btLangZh)
            {
                target.Image = Properties.Resources.lang_zh_off;
            }
            else if (target == this.btLangZhTw)
            {
                target.Image = Properties.Resources.lang_zh_TW_off;
            }
            else if (target == this.btLangKo)
            {
                target.Image = Properties.Resources.lang_ko_off;
            }
            else if (target == this.btLangFr)
            {
                target.Image = Properties.Resources.lang_fr_off;
            }
            else if (target == this.btLangEs)
            {
                target.Image = Properties.Resources.lang_es_off;
            }
            else if (target == this.btLangPt)
            {
                target.Image = Properties.Resources.lang_pt_off;
            }
            else if (target == this.btLangRu)
            {
                target.Image = Properties.Resources.lang_ru_off;
            }
            else if (target == this.btLangDe)
            {
                target.Image = Properties.Resources.lang_de_off;
            }
            else if (target == this.btLangTh)
            {
                target.Image = Properties.Resources.lang_th_off;
            }
            else if (target == this.btLangId)
            {
                target.Image = Properties.Resources.lang_id_off;
            }
            else if (target == this.btLangSk)
            {
                target.Image = Properties.Resources.lang_sk_off;
            }
            else if (target == this.btLangAr)
            {
                target.Image = Properties.Resources.lang_ar_off;
            }
            else if (target == this.btLangIt)
            {
                target.Image = Properties.Resources.lang_it_off;
            }
            else
            {
            }
        }

        /// <summary>
        /// Switches the UI culture of the UI thread. It then reapplies all resources and images and
        /// returns to the Environment tab with the language bar closed.
        /// </summary>
        private void btLang_Click(object sender, EventArgs e)
        {
            Button target = sender as Button;

            if (target == this.btLangJa)
            {
                Thread.CurrentThread.CurrentUICulture = CultureInfo.GetCultureInfo("ja");
                this.hiraganaMode = false;
                this.showButtonLabel(true);

                // The electrical editor choice is made visible again only by the Japanese,
                // hiragana and English buttons. The other languages leave it as it was.
                this.pnlBPEElectrical.Visible = true;
            }
            else if (target == this.btLangHiragana)
            {
                Thread.CurrentThread.CurrentUICulture = CultureInfo.GetCultureInfo("ja");
                this.hiraganaMode = true;
                this.showButtonLabel(false);
                this.changeLabelInBPESeries();

                this.pnlBPEElectrical.Visible = true;
            }
            else if (target == this.btLangEn)
            {
                Thread.CurrentThread.CurrentUICulture = CultureInfo.GetCultureInfo("en");
                this.hiraganaMode = false;
                this.showButtonLabel(false);

                this.pnlBPEElectrical.Visible = true;
            }
            else if (target == this.btLangZh)
            {
                Thread.CurrentThread.CurrentUICulture = CultureInfo.GetCultureInfo("zh");
                this.hiraganaMode = false;
                this.showButtonLabel(true);
            }
            else if (target == this.btLangZhTw)
            {
                Thread.CurrentThread.CurrentUICulture = CultureInfo.GetCultureInfo("zh-TW");
                this.hiraganaMode = false;
                this.showButtonLabel(true);
            }
            else if (target == this.btLangKo)
            {
                // Korean leaves the bottom-panel captions as they were, since showButtonLabel is
                // not called for it.
                Thread.CurrentThread.CurrentUICulture = CultureInfo.GetCultureInfo("ko");
                this.hiraganaMode = false;
            }
            else if (target == this.btLangFr)
            {
                Thread.CurrentThread.CurrentUICulture = CultureInfo.GetCultureInfo("fr");
                this.hiraganaMode = false;
                this.showButtonLabel(true);
            }
            else if (target == this.btLangEs)
            {
                Thread.CurrentThread.CurrentUICulture = CultureInfo.GetCultureInfo("es");
                this.hiraganaMode = false;
                this.showButtonLabel(true);
            }
            else if (target == this.btLangPt)
            {
                Thread.CurrentThread.CurrentUICulture = CultureInfo.GetCultureInfo("pt");
                this.hiraganaMode = false;
                this.showButtonLabel(true);
            }
            else if (target == this.btLangRu)
            {
                Thread.CurrentThread.CurrentUICulture = CultureInfo.GetCultureInfo("ru");
                this.hiraganaMode = false;
                this.showButtonLabel(true);
            }
            else if (target == this.btLangDe)
            {
                Thread.CurrentThread.CurrentUICulture = CultureInfo.GetCultureInfo("de");
                this.hiraganaMode = false;
                this.showButtonLabel(true);
            }
            else if (target == this.btLangTh)
            {
                Thread.CurrentThread.CurrentUICulture = CultureInfo.GetCultureInfo("th");
                this.hiraganaMode = false;
                this.showButtonLabel(true);
            }
            else if (target == this.btLangId)
            {
                Thread.CurrentThread.CurrentUICulture = CultureInfo.GetCultureInfo("id");
                this.hiraganaMode = false;
                this.showButtonLabel(true);
            }
            else if (target == this.btLangSk)
            {
                Thread.CurrentThread.CurrentUICulture = CultureInfo.GetCultureInfo("sk");
                this.hiraganaMode = false;
                this.showButtonLabel(true);
            }
            else if (target == this.btLangAr)
            {
                Thread.CurrentThread.CurrentUICulture = CultureInfo.GetCultureInfo("ar");
                this.hiraganaMode = false;
                this.showButtonLabel(true);
            }
            else if (target == this.btLangIt)
            {
                Thread.CurrentThread.CurrentUICulture = CultureInfo.GetCultureInfo("it");
                this.hiraganaMode = false;
                this.showButtonLabel(true);
            }
            else
            {
            }

            // Only the UI thread's culture is changed. The checksum thread and child processes see
            // the language through their arguments and the ini file instead.
            this.changeLanguage(this, null, Thread.CurrentThread.CurrentUICulture);

            // The hiragana titles are written after the resources are applied, because the
            // Japanese resources would otherwise replace them.
            if (this.hiraganaMode)
            {
                this.Text = "Studuinoプログラミングかんきょう";
                this.lbTitle.Text = "プログラミングかんきょう";
            }

            // resetImage also restores the hiragana texts of the three-choice panel, which
            // changeLanguage has just overwritten.
            this.resetImage();

            this.pnlLangBar.Visible = false;

            // Matches resetImage, which has just given the Environment panel its "on" image.
            this.currentSelection = (int)buttonID.ENVIRONMENT;
        }

        private void btUpdate_Click(object sender, EventArgs e)
        {
            // Hiragana mode uses a separate resource for the confirmation text and a fixed string
            // for the caption.
            string strConfirm = this.hiraganaMode ? Properties.Resources.str_diag_update_confirm3_hiragana : Properties.Resources.str_diag_update_confirm3;
            string strCaption = this.hiraganaMode ? "こうしんのかくにん" : Properties.Resources.str_diag_title_update;

            if (MessageBox.Show(this, strConfirm, strCaption, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                // The relative path resolves against the exe folder set as the current directory
                // in the constructor.
                Process.Start(@"common\setup.exe");
                Application.Exit();//こっちで終了処理しないと、先にsetup.exeが終わってしまい、first_setup.exeが
            }                      //実行されなくなってしまう。(first_setup.exeの最後で再起動処理をしているため。)
        }

        private void currentDeploy_UpdateProgressChanged(object sender, DeploymentProgressChangedEventArgs e)
        {
            // The dialog is shown once, when application files start downloading. ShowDialog
            // blocks inside this handler until UpdateCompleted closes the form.
            if ((e.State == DeploymentProgressState.DownloadingApplicationFiles) && (!this.form.Visible))
            {
                this.form.ShowDialog(this);
            }
        }

        private void currentDeploy_UpdateCompleted(object sender, AsyncCompletedEventArgs e)
        {
            // Closing first ends the modal loop that ProgressChanged started, and then the dialog
            // is released.
            this.form.Close();
            this.form.Dispose();

            // Cancellation, failure and success each get their own message; only success offers a
            // restart.
            if (e.Cancelled)
            {
                MessageBox.Show(Properties.Resources.str_diag_update_cancel);
            }
            else
            {
                if (e.Error != null)
                {
                    MessageBox.Show(
                            Properties.Resources.str_diag_update_fail_confirm1
                            + Environment.NewLine
                            + e.Error.Message
                            + Environment.NewLine
                            + Properties.Resources.str_diag_update_fial_confirm2,
                            Properties.Resources.str_exception_update_error);
                }
                else
                {
                    if (MessageBox.Show(this, Properties.Resources.str_diag_restart_confirm, Properties.Resources.str_diag_title_restart, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        // Restart relaunches the now-updated deployment.
                        Application.Restart();
                    }
                    else
                    {
                        // Declining the restart hides the update button, as the update is already
                        // installed.
                        this.btUpdate.Visible = false;
                        this.btUpdate.Enabled = false;
                    }
                }
            }
        }

        /// <summary>
        /// Called on the UI thread while the DownloadProgress dialog in wbHelp_Navigating is still
        /// open. It relies on currentlyDownloading having been set right after DownloadFileAsync.
        /// </summary>
        private void wc_DownloadFileCompleted(object sender, AsyncCompletedEventArgs e)
        {
            string path = currentlyDownloading.LocalPath;

            FileInfo deleteData = new FileInfo(path);
            // The extension comes from the last segment of the local file Uri. For example,
            // .../videos/wmv/a.wmv gives wmv.
            string[] dir = currentlyDownloading.ToString().Split('/');
            string[] file = dir[dir.Length - 1].Split('.');
            string ext = file[file.Length - 1];

            // A cancelled download removes the partial file, so checkPDF reports state 0 instead
            // of an outdated copy.
            if (e.Cancelled)
            {
                if (deleteData.Exists)
                {
                    deleteData.Delete();
                }
            }
            else if (e.Error != null)
            {
                // Errors without an inner exception come from the transfer itself: the partial
                // file is deleted and a download-failure message is shown.
                if (e.Error.InnerException == null)
                {
                    if (deleteData.Exists)
                    {
                        deleteData.Delete();
                    }

                    MessageBox.Show(Properties.Resources.str_diag_download_fail, Properties.Resources.str_diag_title_err_download, MessageBoxButtons.OK);
                }
                else
                {
                    // Inner IO and access errors come from writing the local file. That file is
                    // kept, and one of two fixed messages explains the cause.
                    if (e.Error.InnerException is IOException)
                    {
                        MessageBox.Show("ファイルが別のアプリケーションで開かれています。ファイルを閉じてから再度実行して下さい。");
                    }
                    else if (e.Error.InnerException is UnauthorizedAccessException)
                    {
                        MessageBox.Show("ファイルが読み取り専用です。");
                    }
                }
            }
            else
            {
                // A finished .wmv opens through the shell with its associated program. Other
                // files, such as PDFs, open with the browser named in the registry, with the path
                // quoted so spaces survive.
                if (ext == "wmv")
                {
                    System.Diagnostics.Process.Start(path);
                }
                else
                {
                    System.Diagnostics.Process.Start(getDefaultBrowser(), string.Concat(@"""", path, @""""));
                }
            }

            // Re-scores every file in data_list.xml and reloads the page, so the new download's
            // state shows at once. This runs on every outcome.
            this.checkFileExistence();
            this.wbHelp.Refresh();
            // Cleared last, so that wbHelp_Navigating accepts links again only after the page
            // refresh has been requested.
            this.currentlyDownloading = null;
        }

        /// <summary>
        /// Intercepts every navigation of the help browser. Links to PDF and video files are served
        /// from Documents\studuino\data, and .ipd and .bpd links start an editor; all other links
        /// navigate normally.
        /// </summary>
        private void wbHelp_Navigating(object sender, WebBrowserNavigatingEventArgs e)
        {
            // While a download runs, any navigation, including the refresh requested on
            // completion, proceeds without interception.
            if (this.currentlyDownloading != null)
            {
                return;
            }

            // The extension is the text after the last dot of the last URL segment. For example,
            // .../pdf/ja/a.pdf gives pdf, while list.html?lang=ko gives "html?lang=ko", which
            // matches nothing here.
            string[] dir = e.Url.ToString().Split('/');
            string[] file = dir[dir.Length - 1].Split('.');
            string ext = file[file.Length - 1];
            string title = (sender as WebBrowser).DocumentTitle;

            if (ext == "pdf" || ext == "wmv" || ext == "mp4")
            {
                e.Cancel = true;
                Uri uri = e.Url;
                Uri relative = htmlRoot.MakeRelativeUri(uri);
                // A first segment of "update" marks a link from a page under html/update/.
                bool isUpdate = (relative.ToString().Split('/')[0] == "update");

                // For .../html/update/pdf/ja/a.pdf the path is recomputed as pdf/ja/a.pdf, so
                // update links use the same local file as ordinary links.
                if (isUpdate)
                {
                    //update直下のページが勝手に呼ばれているので、update以下だけで相対パスを取り直す
                    relative = htmlUpdateRoot.MakeRelativeUri(uri);
                }

                // The local copy mirrors the relative path under Documents\studuino\data\. For
                // example, "pdf/ja/a.pdf" is saved to Documents\studuino\data\pdf\ja\a.pdf, the
                // same place checkPDF looks for it.
                Uri fileUri = new Uri(userDocPath, @"studuino/data/");
                // This resolves the relative link path under studuino/data/. Uri treats '/' in the
                // relative part as folder separators.
                fileUri = new Uri(fileUri, relative);
                string filePath = fileUri.LocalPath;
                // An existing local copy is opened directly, except for update links, which always
                // download again and overwrite it.
                if (File.Exists(filePath) && !isUpdate)
                {
                    try
                    {
                        // Videos open through the shell. PDFs open with the registry's default
                        // browser, with the path quoted.
                        if (ext == "wmv" || ext == "mp4")
                        {
                            System.Diagnostics.Process.Start(filePath);
                        }
                        else
                        {
                            System.Diagnostics.Process.Start(getDefaultBrowser(), string.Concat(@"""", filePath, @""""));
                        }
                    }
                    catch (System.ComponentModel.Win32Exception x)
                    {
                        // Only this error code produces a message. Other Win32Exceptions from
                        // starting the viewer are dropped silently.
                        if (x.ErrorCode == -2147467259)
                        {
                            System.Windows.Forms.MessageBox.Show(x.Message);
                        }
                    }
                    catch (System.Exception x)
                    {
                        System.Windows.Forms.MessageBox.Show(x.Message);
                    }
                }
                else
                {
                    // The server path depends on the page. A page whose title equals the literal
                    // below takes files from the docs folder; on other pages .wmv files come from
                    // one folder and everything else from another.
                    Uri copyUri = new Uri(Properties.Settings.Default.ServerRoot);

                    if (title == "Studuino")
                    {
                        copyUri = new Uri(copyUri, @"studuino/docs/");
                        if (isUpdate)
                        {
                            // For docs files the pdf/ folder is stripped. For example,
                            // pdf/ja/a.pdf becomes ja/a.pdf on the server, while the local file
                            // stays at data/pdf/ja/a.pdf.
                            relative = new Uri(htmlUpdateRoot, "pdf/").MakeRelativeUri(uri);
                        }
                        else
                        {
                            relative = new Uri(htmlRoot, @"pdf/").MakeRelativeUri(uri);
                        }
                        
                    }
                    else if (ext == "wmv")
                    {
                        copyUri = new Uri(copyUri, @"robotist/");
                    }
                    else
                    {
                        copyUri = new Uri(copyUri, @"artecrobo/");
                    }

                    // The relative path is appended to the chosen server folder, so the server
                    // tree below that folder must mirror the one below the html folder.
                    copyUri = new Uri(copyUri, relative);
                    // DownloadFileAsync fails if the target folder is missing, so the whole path
                    // under Documents is created first.
                    Directory.CreateDirectory(Path.GetDirectoryName(filePath));

                    WebClient wc = new WebClient();

                    // The completion handler runs on the UI thread, because the WebClient is
                    // created on the UI thread.
                    wc.DownloadFileCompleted += this.wc_DownloadFileCompleted;

                    try
                    {
                        // InvalidOperationException is caught here and explained with a fixed
                        // message about the file being open elsewhere. Any other exception from
                        // the start of the download is dropped.
                        wc.DownloadFileAsync(copyUri, filePath);
                    }
                    catch (System.InvalidOperationException)
                    {
                        System.Windows.Forms.MessageBox.Show("ファイルが別のアプリケーションで開かれています。ファイルを閉じてから再度実行して下さい。");
                    }
                    catch (Exception)
                    {
                    }

                    // Set before the progress dialog opens. The completion event cannot run before
                    // this line, because it is raised through the UI message loop, which
                    // ShowDialog pumps.
                    this.currentlyDownloading = fileUri;

                    // The modal progress dialog keeps the user from starting a second download. It
                    // receives the WebClient, presumably to follow its progress.
                    using (DownloadProgress dp = new DownloadProgress(wc))
                    {
                        dp.ShowDialog();
                    }

                    // The WebClient is released only after the dialog has closed.
                    wc.Dispose();
                }
            }

            // These checks are separate ifs rather than else branches of the check above. An .ipd
            // link starts the icon editor and blocks this handler until that editor exits.
            if (ext == "ipd")
            {
                e.Cancel = true;
                // The fragment is put back into the path, as in the constructor, so a '#' in the
                // file name survives.
                string filePath = e.Url.LocalPath + Uri.UnescapeDataString(e.Url.Fragment);

                this.LaunchIconProgramming(filePath);
            }

            if (ext == "bpd")
            {
                e.Cancel = true;
                string filePath = e.Url.LocalPath + Uri.UnescapeDataString(e.Url.Fragment);

                // With no kind given, .bpd links from help pages always open the robot editor.
                this.LaunchBlockProgramming(filePath);
            }
        }

        /// <summary>
        /// Returns the executable from the default value of HKCR\http\shell\open\command. For
        /// example, "C:\P F\b.exe" -- "%1" gives C:\P F\b.exe, and C:\b.exe %1 gives C:\b.exe.
        /// </summary>
        private static string getDefaultBrowser()
        {
            string browser = "";

            string classRoot = @"http\shell\open\command";
            // A missing key, a null or blank value, or an opening quote without a closing one all
            // yield the empty string.
            RegistryKey key = Registry.ClassesRoot.OpenSubKey(classRoot);

            if (key != null)
            {
                string temp = (string)key.GetValue(String.Empty);
                key.Close();
                if (temp == null)
                {
                    return browser;
                }

                temp = temp.Trim();
                if (temp.Length == 0)
                {
                    return browser;
                }

                // A quoted command runs up to the next quote, so paths with spaces survive. An
                // unquoted command ends at the first space.
                if (temp[0] == '"')
                {
                    int index = temp.IndexOf('"', 1);
                    if (index != -1)
                    {
                        browser = temp.Substring(1, index - 1);
                    }
                }
                else
                {
                    int index = temp.IndexOf(' ');
                    if (index != -1)
                    {
                        browser = temp.Substring(0, index);
                    }
                    else
                    {
                        browser = temp;
                    }
                }
            }

            return browser;
        }

        /// <summary>
        /// Launches the icon programming.
        /// </summary>
        /// <param name="fileName">The name of the file.</param>
        private void LaunchIconProgramming(string fileName = null)
        {
            // Builds the icon editor's command line, starts the editor and hides the launcher
            // until the editor exits. The UI thread is blocked the whole time.
            ProcessStartInfo psi = new ProcessStartInfo();

            // The culture name comes first. For example, culture "fr", file C:\a.ipd and no
            // hiragana give: fr -F"C:\a.ipd" -P"<startupIniDir>\startup_ini".
            psi.Arguments = CultureInfo.CurrentUICulture.Name;
            // The full executable path is needed because UseShellExecute is false, which disables
            // the shell's search for the file.
            psi.FileName = new Uri(MainForm.exeRootPath, MainForm.pathToIcon).LocalPath + MainForm.EXE_ICON;
            psi.UseShellExecute = false;
            // The relative working directory relies on the current directory that the constructor
            // set to the exe folder.
            psi.WorkingDirectory = MainForm.pathToIcon;

            if (fileName != null)
            {
                psi.Arguments += " -F\"" + fileName + "\"";
            }

            if (this.hiraganaMode)
            {
                psi.Arguments += " -Hiragana";
            }

            // Passes the launcher's own settings file, so the editor reads the same startup_ini,
            // including the one in the ClickOnce data folder.
            psi.Arguments += " -P\"" + new Uri(startupIniDir, INI_STARTUP).LocalPath + "\"";

            /* アイコンプログラミング起動時の、ウィンドウを非表示化 */
            this.Visible = false;

            // The form is hidden before the start, so a failed start leaves it hidden when the
            // exception leaves this method.
            Process process = Process.Start(psi);

            /* アイコンプログラミングが終了するまで、処理を待機する */
            process.WaitForExit();

            /* アイコンプログラミング起動時の、ウィンドウを表示化 */
            this.Visible = true;
        }

        /// <summary>
        /// Launches the block programming.
        /// </summary>
        /// <param name="fileName">The name of the file.</param>
        /// <param name="kind">The kind of BPE.</param>
        private void LaunchBlockProgramming(string fileName = null, BPEKind kind = BPEKind.ROBOT)
        {
            // Converts the UI culture into the language code that Block.ini and the board manager
            // expect.
            string lang = System.Globalization.CultureInfo.CurrentUICulture.TwoLetterISOLanguageName;
            string iniFile = new Uri(scratchIniDir, INI_SCRATCH).LocalPath;
            string iniSetup = new Uri(startupIniDir, INI_STARTUP).LocalPath;

            // Japanese becomes ja_HIRA in hiragana mode.
            if (lang == "ja")
            {
                lang += this.hiraganaMode ? "_HIRA" : string.Empty;
            }
            else if (lang == "zh")
            {
                // "zh" becomes zh_CN, or zh_TW when the full culture name is zh-TW.
                lang += "_CN";
                if (System.Globalization.CultureInfo.CurrentUICulture.Name == "zh-TW")
                {
                    lang = "zh_TW";
                }
            }
            else if (lang == "pt")
            {
                lang += "_BR";
            }
            else if (!Program.langList.Contains(lang))
            {
                // Codes not in Program.langList fall back to Japanese. For example, a language
                // missing from that list starts the editor in ja.
                lang = "ja";
            }

            // The editor reads its language from this file, so it must be written before Block.exe
            // starts.
            IniFileHandler.WritePrivateProfileString("Global", "Language", lang, iniFile);

            // calibInfoStore moves from startup_ini into Block.ini before the launch, defaulting
            // to 0, and readFromBlockINI copies it back after the editor exits.
            uint value = IniFileHandler.GetPrivateProfileInt("Global", "calibInfoStore", 0, iniSetup);
            IniFileHandler.WritePrivateProfileString("Global", "calibInfoStore", value.ToString(), iniFile);

            // The board manager starts first with the language code. It runs alongside the editor
            // and is killed after the editor exits.
            Process p = Process.Start(
                new ProcessStartInfo
                {
                    FileName = new Uri(MainForm.exeRootPath, MainForm.pathToBlock).LocalPath + MainForm.EXE_BOARDMANAGER,
                    Arguments = lang,
                    UseShellExecute = false,
                    WorkingDirectory = pathToBlock,
                });

	        ProcessStartInfo psi = new ProcessStartInfo();

	        psi.UseShellExecute = false;
	        psi.FileName = new Uri(MainForm.exeRootPath, MainForm.pathToBlock).LocalPath + MainForm.EXE_BLOCK;

	        // Each kind picks its image file as the first argument. A file to open follows it in
	        // quotes.
	        if (kind == BPEKind.ROBOT)
	        {
	            psi.Arguments = "Block.image";
	        }
	        else if (kind == BPEKind.CHARACTER)
	        {
	            psi.Arguments = "BlockCharacter.image";
	        }
	        else if (kind == BPEKind.ELECTRICAL)
	        {
	            psi.Arguments = "BlockElectrical.image";
	        }

	        if (fileName != null)
	        {
	            psi.Arguments += " \"" + fileName + "\"";
	        }

	        // The relative working directory resolves against the current directory set to the exe
	        // folder, as for the board manager.
	        psi.WorkingDirectory = pathToBlock;

            /* ブロックプログラミング起動時の、ウィンドウを非表示化 */
            this.Visible = false;

            /* BPEが終了するまで、処理を待機する */
            Process.Start(psi).WaitForExit();

            // Any error from an already-exited or inaccessible board manager is ignored, so the
            // launcher still reappears.
            try
            {
                if (!p.HasExited)
                {
                    p.Kill();
                    p.Close();
                }
            }
            catch (Exception)
            {
            }

            // Reads back the calibration value that the editor may have changed, before the
            // launcher becomes visible again.
            this.readFromBlockINI();

            /* ブロックプログラミング起動時の、ウィンドウを表示化 */
            this.Visible = true;
        }

        /// <summary>プログラミング環境の PDF 群の最新情報を取得（UI 表示）</summary>
        private void checkFileExistence()
        {
            // Runs both on the checksum thread and on the UI thread after each download. The lock
            // keeps those runs from reading the tables while they fill and from rewriting
            // data_list.xml at the same time.
            lock (MainForm.sha1Robotist)
            {
                try
                {
                    Uri xmlUri = new Uri(htmlRoot, XML_DATA_LIST);

                    XmlDocument xml = new XmlDocument();
                    // A null resolver keeps Load from fetching external DTDs or entities named in
                    // the file.
                    xml.XmlResolver = null;
                    xml.Load(xmlUri.LocalPath);
                    // Each item element needs a name child. Its pdf children and optional movie
                    // child receive a state: 0 missing, 1 current, 2 outdated.
                    foreach (XmlNode tmp in xml.SelectNodes("top/item"))
                    {
                        string id = (tmp as XmlElement).GetAttribute("id");
                        string type = (tmp as XmlElement).GetAttribute("type");
                        string feature = (tmp as XmlElement).GetAttribute("feature");
                        string name = tmp.SelectSingleNode("name").InnerText;
                        foreach (XmlNode pdfNode in tmp.SelectNodes("pdf"))
                        {
                            string lang = (pdfNode as XmlElement).GetAttribute("lang");
                            // The type attribute chooses between the two checksum tables and key
                            // prefixes in checkPDF.
                            int state = this.checkPDF(name, type, lang);
                            pdfNode.InnerText = state.ToString();
                        }

                        if (tmp.SelectSingleNode("movie") != null)
                        {
                            // Items with feature new_movie are checked as MP4 files under
                            // videos/sample by their movie_title. Other movies are checked as WMV
                            // files under videos/wmv by name.
                            if (feature == "new_movie")
                            {
                                string title = tmp.SelectSingleNode("movie_title").InnerText;
                                XmlNode movieNode = tmp.SelectSingleNode("movie");
                                int state = this.checkNewMovie(title);
                                movieNode.InnerText = state.ToString();
                            }
                            else
                            {
                                XmlNode movieNode = tmp.SelectSingleNode("movie");
                                int state = this.checkMovie(name);
                                movieNode.InnerText = state.ToString();
                            }
                        }
                    }

                    // The states are written back into the same file that the help pages load.
                    // Only XmlException is swallowed; other errors leave this method.
                    xml.Save(xmlUri.LocalPath);
                }
                catch (XmlException)
                {
                }
            }
        }

        /// <summary>
        /// Check per-file PDF file info.
        /// </summary>
        /// <param name="name">File name to check.</param>
        /// <param name="type">Type of file name to check.</param>
        /// <param name="lang">Language of file name to check.</param>
        /// <returns>State value based on SHA-1.</returns>
        private int checkPDF(string name, string type, string lang)
        {
            // The local path is the same for both types. For example, name a and lang ja give
            // Documents\studuino\data\pdf\ja\a.pdf.
            Uri uri = new Uri(userDocPath, @"studuino/data/pdf/" + lang + "/" + name + ".pdf");
            string filePath = uri.LocalPath;
            string sha1Key;

            // "assembly" files use the first table with a *pdf/ key; any other type uses the
            // second table with a *docs/ key. For example, type manual gives *docs/ja/a.pdf in
            // sha1Studuino.
            if (type == "assembly")
            {
                sha1Key = @"*pdf/" + lang + "/" + name + ".pdf";
            }
            else
            {
                sha1Key = @"*docs/" + lang + "/" + name + ".pdf";
            }

            // A file that exists but cannot be compared counts as current (1), because compareSHA1
            // returns true on any error.
            if (File.Exists(filePath))
            {
                if (!this.compareSHA1(filePath, sha1Key, type))
                {
                    // SHA1 が一致しない→以前のバージョンの PDF ファイル
                    return 2;
                }

                // SHA1 が一致する→最新バージョンの PDF ファイル
                return 1;
            }

            // ファイルなし→最新バージョンの PDF ファイルが未ダウンロードもしくはファイルが削除されている
            return 0;
        }

        /// <summary>
        /// Check movie WMV file info.
        /// </summary>
        /// <param name="name">File name to check.</param>
        /// <returns>State value based on SHA-1.</returns>
        private int checkMovie(string name)
        {
            // Example: name m gives Documents\studuino\data\videos\wmv\m.wmv and key *wmv/m.wmv,
            // looked up in sha1Robotist because no type is passed.
            Uri uri = new Uri(userDocPath, @"studuino/data/videos/wmv/" + name + ".wmv");
            string filePath = uri.LocalPath;
            string sha1Key = @"*wmv/" + name + ".wmv";

            if (File.Exists(filePath))
            {
                if (!this.compareSHA1(filePath, sha1Key))
                {
                    // SHA1 が一致しない→以前のバージョンの Movie ファイル
                    return 2;
                }

                // SHA1 が一致する→最新バージョンの Movie ファイル
                return 1;
            }

            // ファイルなし→最新バージョンの Movie ファイルが未ダウンロードもしくはファイルが削除されている
            return 0;
        }

        /// <summary>
        /// Check new movie MP4 file info.
        /// </summary>
        /// <param name="name">File name to check.</param>
        /// <returns>State value based on SHA-1.</returns>
        private int checkNewMovie(string name)
        {
            // Example: title t gives Documents\studuino\data\videos\sample\t.mp4 and key
            // *sample/t.mp4, also looked up in sha1Robotist.
            Uri uri = new Uri(userDocPath, @"studuino/data/videos/sample/" + name + ".mp4");
            string filePath = uri.LocalPath;
            string sha1Key = @"*sample/" + name + ".mp4";

            if (File.Exists(filePath))
            {
                if (!this.compareSHA1(filePath, sha1Key))
                {
                    // SHA1 が一致しない→以前のバージョンの Movie ファイル
                    return 2;
                }

                // SHA1 が一致する→最新バージョンの Movie ファイル
                return 1;
            }

            // ファイルなし→最新バージョンの Movie ファイルが未ダウンロードもしくはファイルが削除されている
            return 0;
        }

        /// <summary>
        /// Copies a folder tree recursively and overwrites files that already exist in the
        /// destination.
        /// </summary>
        public static void CopyDirectory(string sourceDirName, string destDirName)
        {
            // Attributes are copied only when the destination folder is newly created. An existing
            // folder keeps its own.
            if (!Directory.Exists(destDirName))
            {
                Directory.CreateDirectory(destDirName);
                File.SetAttributes(destDirName, File.GetAttributes(sourceDirName));
            }

            // A trailing separator is added so the file and folder names below are joined as
            // children of the destination.
            if (destDirName[destDirName.Length - 1] != Path.DirectorySeparatorChar)
                destDirName = destDirName + Path.DirectorySeparatorChar;

            string[] files = Directory.GetFiles(sourceDirName);

            foreach (string file in files)
            {
                File.Copy(file, destDirName + Path.GetFileName(file), true);
            }

            string[] dirs = Directory.GetDirectories(sourceDirName);

            foreach (string dir in dirs)
            {
                // Each subfolder goes through the same steps under the matching destination path.
                CopyDirectory(dir, destDirName + Path.GetFileName(dir));
            }
        }

        /// <summary>
        /// SHA-1 を比較する
        /// </summary>
        /// <param name="file">File</param>
        /// <param name="sha1Key">SHA1 Key</param>
        /// <param name="type">Subject path</param>
        /// <returns>同じバージョンならtrue</returns>
        private bool compareSHA1(string file, string sha1Key, string type = null)
        {
            try
            {
                // FileShare.ReadWrite allows reading a file that another program has open for
                // writing.
                Stream fs = File.Open(file, FileMode.Open, FileAccess.Read, FileShare.ReadWrite);
                byte [] data = new byte [fs.Length];
                BinaryReader br = new BinaryReader(fs);
                // The whole file is read into memory before hashing, and its length is cast to
                // int.
                br.Read(data, 0, (int)fs.Length);
                br.Close();
                fs.Close();
                // A null type (the movie checks) or "assembly" selects sha1Robotist; every other
                // type selects sha1Studuino.
                if (type == null || type == "assembly")
                {
                    return MainForm.sha1Robotist[sha1Key] == this.checkSHA1(data);
                }
                return MainForm.sha1Studuino[sha1Key] == this.checkSHA1(data);
            }
            catch (Exception)
            {
                // Any failure yields true, so the file counts as current: an unreadable file, or a
                // key missing from the table, such as before updateChecksum has filled it or after
                // its download failed.
                return true;
            }
        }

        /// <summary>同期情報を最新化</summary>
        private void updateChecksum()
        {
            // Runs on the thread started in the constructor. It downloads both lists synchronously
            // to the temporary files, loads them into the tables under the lock, and then scores
            // the local files.
            WebClient wc = new WebClient();

            try
            {
                // If either download fails, the outer catch skips parsing and both tables stay
                // empty. checkFileExistence then rates every present file as current.
                wc.DownloadFile(sha1PathRobotist, TMP_SHA1_ROBOTIST);
                wc.DownloadFile(sha1PathStuduino, TMP_SHA1_STUDUINO);
                lock (MainForm.sha1Robotist)
                {
                    try
                    {
                        using (StreamReader sr = new StreamReader(TMP_SHA1_ROBOTIST))
                        {
                            // An ArgumentException from a duplicate key, or a line without a
                            // space, stops the parse at that line. Any lines left in that list,
                            // and the whole second list if the first one failed, are not loaded.
                            while (!sr.EndOfStream)
                            {
                                // Lines look like "hash *pdf/ja/a.pdf". The '*' is the binary-mode
                                // marker of sha1sum output and stays part of the key, which is why
                                // the check methods build keys with a leading '*'.
                                string[] buf = sr.ReadLine().Split(' ');
                                MainForm.sha1Robotist.Add(buf[1], buf[0]);
                            }
                        }
                        using (StreamReader sr = new StreamReader(TMP_SHA1_STUDUINO))
                        {
                            while (!sr.EndOfStream)
                            {
                                string[] buf = sr.ReadLine().Split(' ');
                                MainForm.sha1Studuino.Add(buf[1], buf[0]);
                            }
                        }
                    }
                    catch (Exception e)
                    {
                        Console.WriteLine(e.Message);
                    }
                }
            }
            catch (Exception)
            {
            }
            
            // Runs even after a failed download, so data_list.xml is rewritten from whatever the
            // tables hold.
            this.checkFileExistence();
            wc.Dispose();

        }

        /// <summary>
        /// 渡されたデータを元にSHA-1値を生成し、返す。
        /// </summary>
        /// <param name="data">SHA-1値を求めるのに用いるデータ</param>
        /// <returns>SHA-1値</returns>
        private string checkSHA1(byte [] data)
        {
            // Hashes the bytes and returns the digest as lowercase hex, the form stored in the
            // tables.
            SHA1CryptoServiceProvider provider = new SHA1CryptoServiceProvider();
            
            byte [] hashbytes = provider.ComputeHash(data);
            provider.Clear();
            StringBuilder check = new StringBuilder();

            foreach (byte tmp in hashbytes)
            {
                // "x2" writes each byte as two lowercase hex digits. For example, 0x0A gives "0a",
                // so the 20-byte digest gives 40 characters.
                check.Append(tmp.ToString("x2"));
            }

            return check.ToString();
        }

        /// <summary>
        /// 初回表示直後の処理
        /// </summary>
        /// <param name="sender">呼出し元のオブジェクト</param>
        /// <param name="e">イベント引数</param>
        private void MainForm_Shown(object sender, EventArgs e)
        {
            // The browser and the three-choice panel start hidden, whatever the designer or
            // resources set, so the first view shows the two editor tiles.
            this.wbHelp.Visible = false;
            this.pnlBPESeries.Visible = false;
        }

        private void MainForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            /*ダウンロード時に一時ファイルに作ったSHA1ファイルを削除する */
            try
            {
                // File.Delete does not throw for a missing file, so only an IOException, such as a
                // file still in use, is caught.
                File.Delete(TMP_SHA1_ROBOTIST);
                File.Delete(TMP_SHA1_STUDUINO);
            }
            catch (IOException)
            {
            }

            // Saves "hira" or the culture name, such as "zh-TW". checkUserSetting reads this value
            // at the next start.
            string value = this.hiraganaMode ? "hira" : Thread.CurrentThread.CurrentUICulture.Name;
            this.updateSettningFile("lang", value);
        }

        /// <summary>
        /// BlockソフトのcalibInfoStoreを読み込み、設定に保存する
        /// </summary>
        private void readFromBlockINI()
        {
            // Runs after the block editor exits and carries its calibInfoStore value, defaulting
            // to 0, back into startup_ini.
            string iniFile = new Uri(scratchIniDir, INI_SCRATCH).LocalPath;

            uint value = IniFileHandler.GetPrivateProfileInt("Global", "calibInfoStore", 0, iniFile);
            this.updateSettningFile("calibInfoStore", value.ToString());
        }

        /// <summary>
        /// 設定を保存する
        /// </summary>
        /// <param name="key">キー</param>
        /// <param name="value">設定値</param>
        private void updateSettningFile(string key, string value)
        {
            // Each key is written into the Global section of startup_ini. checkUserSetting reads
            // the resulting key=value lines regardless of section.
            string iniFile = new Uri(startupIniDir, INI_STARTUP).LocalPath;

            IniFileHandler.WritePrivateProfileString("Global", key, value, iniFile);
        }

        private void lbButtons_Click(object sender, EventArgs e)
        {
            // A caption sits inside its panel, so clicks and hovers on it are forwarded with the
            // parent panel as sender, keeping getButtonIndex working.
            this.pbButtons_Click((sender as Control).Parent, e);
        }

        private void lbButtons_MouseEnter(object sender, EventArgs e)
        {
            this.pbButtons_MouseEnter((sender as Control).Parent, e);
        }

        private void lbButtons_MouseLeave(object sender, EventArgs e)
        {
            this.pbButtons_MouseLeave((sender as Control).Parent, e);
        }

        /// <summary>
        /// Forwards a click on a tile's title or text to the tile's handler with the tile as
        /// sender.
        /// </summary>
        private void lbIconBlock_Click(object sender, EventArgs e)
        {
            this.BrinotroProgPictureBox_Click((sender as Control).Parent, e);
        }

        /// <summary>
        /// Forwards to the empty tile hover handler, so hovering a label changes nothing.
        /// </summary>
        private void lbTitleIcon_MouseEnter(object sender, EventArgs e)
        {
            this.pbIcon_MouseEnter((sender as Control).Parent, e);
        }

        private void lbTitleIcon_MouseLeave(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// The three choice panels and their labels start the block editor with their own kind and
        /// no file.
        /// </summary>
        private void pnlBPERobot_Click(object sender, EventArgs e)
        {
            this.LaunchBlockProgramming(null, BPEKind.ROBOT);
        }

        private void pnlBPECharacter_Click(object sender, EventArgs e)
        {
            this.LaunchBlockProgramming(null, BPEKind.CHARACTER);
        }

        private void pnlBPEElectrical_Click(object sender, EventArgs e)
        {
            this.LaunchBlockProgramming(null, BPEKind.ELECTRICAL);
        }

        /// <summary>
        /// Marks the link as visited and opens the manual for the UI language through the shell,
        /// falling back to the English manual for languages not listed.
        /// </summary>
        private void llDescription_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            (sender as LinkLabel).LinkVisited = true;

            switch (Thread.CurrentThread.CurrentUICulture.TwoLetterISOLanguageName)
            {
                case "ja":
                {
                    System.Diagnostics.Process.Start("https://www.kitvendor.example/studuino/docs/jp/Studuino_manual.pdf");
                }

                break;

                case "en":
                {
                    System.Diagnostics.Process.Start("https://www.kitvendor.example/studuino/docs/en/Studuino_manual.pdf");
                }

                break;

                case "fr":
                {
                    System.Diagnostics.Process.Start("https://files.fr-reseller.example/manuels-studuino/Decouvrir_Scratch.pdf");
                }

                break;

                case "es":
                {
                    System.Diagnostics.Process.Start("https://files.br-reseller.example/manuais_port_esp/studuino/studuino_manual_es.pdf");
                }

                break;

                case "pt":
                {
                    System.Diagnostics.Process.Start("https://files.br-reseller.example/manuais_port_esp/studuino/studuino_manual_pt.pdf");
                }

                break;

                default:
                {
                    System.Diagnostics.Process.Start("https://www.kitvendor.example/studuino/docs/en/Studuino_manual.pdf");
                }

                break;
            }
        }

        /// <summary>
        /// Runs for every click on a description. A click outside the link text is treated as a
        /// click on the surrounding choice panel, so it starts that editor.
        /// </summary>
        private void llDescription_MouseClick(object sender, MouseEventArgs e)
        {
            // Clicks that fall on the link are left to llDescription_LinkClicked.
            if (!((CustomLinkLabel)sender).existsLink(e.X, e.Y))
            {
                // Converts the point into the parent's coordinates before passing it on. The
                // called handlers do not read it.
                Point pointInParent = (sender as Control).Parent.PointToClient((sender as Control).PointToScreen(new Point(e.X, e.Y)));
                MouseEventArgs e2 = new MouseEventArgs(e.Button, e.Clicks, pointInParent.X, pointInParent.Y, e.Delta);

                // Any parent other than the character panel is treated as the electrical panel.
                if ((sender as Control).Parent == this.pnlBPECharacter)
                {
                    this.pnlBPECharacter_Click(this.pnlBPECharacter, e2);
                }
                else
                {
                    this.pnlBPEElectrical_Click(this.pnlBPEElectrical, e2);
                }
            }
        }

        /// <summary>
        /// Returns from the three-choice panel to the two editor tiles, as the Environment tab
        /// does.
        /// </summary>
        private void pnlBPEReturn_Click(object sender, EventArgs e)
        {
            this.pbBlock.Visible = true;
            this.pbIcon.Visible = true;
            this.pnlLangBar.Visible = false;
            this.wbHelp.Visible = false;
            this.pnlBPESeries.Visible = false;
        }

        /// <summary>
        /// The French panel's two links each open a fixed web page through the shell after marking
        /// the link as visited.
        /// </summary>
        private void llbFrExamples_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            this.llbFrExamples.LinkVisited = true;
            System.Diagnostics.Process.Start(@"https://www.fr-school.example/modeles-de-robots/");
        }

        private void llbFrManual_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            this.llbFrManual.LinkVisited = true;
            System.Diagnostics.Process.Start(@"https://www.fr-school.example/support");
        }
    }
}
