using System.Windows.Forms;
namespace NorroMex
{
    /// <summary>
    /// MainForm
    /// </summary>
    public partial class MainForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }

            base.Dispose(disposing);
        }

        #region ------ Designer generated code ------

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.StyleCop.CSharp.MaintainabilityRules", "SA1118:ParameterMustNotSpanMultipleLines", Justification = "Reviewed.")]
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
            this.btLangJa = new System.Windows.Forms.Button();
            this.btLangEn = new System.Windows.Forms.Button();
            this.btLangZh = new System.Windows.Forms.Button();
            this.pnlLangBar = new System.Windows.Forms.Panel();
            this.btLangKo = new System.Windows.Forms.Button();
            this.btLangZhTw = new System.Windows.Forms.Button();
            this.btLangTh = new System.Windows.Forms.Button();
            this.btLangAr = new System.Windows.Forms.Button();
            this.btLangSk = new System.Windows.Forms.Button();
            this.btLangId = new System.Windows.Forms.Button();
            this.btLangDe = new System.Windows.Forms.Button();
            this.btLangRu = new System.Windows.Forms.Button();
            this.btLangPt = new System.Windows.Forms.Button();
            this.btLangEs = new System.Windows.Forms.Button();
            this.btLangFr = new System.Windows.Forms.Button();
            this.btLangHiragana = new System.Windows.Forms.Button();
            this.btLangIt = new System.Windows.Forms.Button();
            this.lbVersion = new System.Windows.Forms.Label();
            this.btUpdate = new System.Windows.Forms.Button();
            this.wbHelp = new System.Windows.Forms.WebBrowser();
            this.pbEnvironment = new System.Windows.Forms.Panel();
            this.lbEnvironment = new System.Windows.Forms.Label();
            this.pbLang = new System.Windows.Forms.Panel();
            this.lbLang = new System.Windows.Forms.Label();
            this.pbSample = new System.Windows.Forms.Panel();
            this.lbSample = new System.Windows.Forms.Label();
            this.pbManual = new System.Windows.Forms.Panel();
            this.lbManual = new System.Windows.Forms.Label();
            this.pbExit = new System.Windows.Forms.Panel();
            this.lbExit = new System.Windows.Forms.Label();
            this.lbTitle = new System.Windows.Forms.Label();
            this.pbIcon = new System.Windows.Forms.Panel();
            this.lbContentIcon = new System.Windows.Forms.Label();
            this.lbTitleIcon = new System.Windows.Forms.Label();
            this.pbBlock = new System.Windows.Forms.Panel();
            this.lbContentBlock = new System.Windows.Forms.Label();
            this.lbTitleBlock = new System.Windows.Forms.Label();
            this.pnlBPESeries = new System.Windows.Forms.Panel();
            this.pnlBPEReturn = new System.Windows.Forms.Panel();
            this.lbBPEReturn = new System.Windows.Forms.Label();
            this.pnlBPEElectrical = new System.Windows.Forms.Panel();
            this.lbBPEElectrical = new System.Windows.Forms.Label();
            this.pnlBPECharacter = new System.Windows.Forms.Panel();
            this.lbBPECharacter = new System.Windows.Forms.Label();
            this.pnlBPERobot = new System.Windows.Forms.Panel();
            this.lbBPERobotDescription = new System.Windows.Forms.Label();
            this.lbBPERobot = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.pnlFrSample = new System.Windows.Forms.Panel();
            this.llbFrManual = new System.Windows.Forms.LinkLabel();
            this.llbFrExamples = new System.Windows.Forms.LinkLabel();
            this.lbFrManual = new System.Windows.Forms.Label();
            this.lbFrExamples = new System.Windows.Forms.Label();
            this.pbFrSample = new System.Windows.Forms.PictureBox();
            this.pbFrManual = new System.Windows.Forms.PictureBox();
            this.llElectricalDescription = new CustomLinkLabel();
            this.llCharacterDescription = new CustomLinkLabel();
            this.pnlLangBar.SuspendLayout();
            this.pbEnvironment.SuspendLayout();
            this.pbLang.SuspendLayout();
            this.pbSample.SuspendLayout();
            this.pbManual.SuspendLayout();
            this.pbExit.SuspendLayout();
            this.pbIcon.SuspendLayout();
            this.pbBlock.SuspendLayout();
            this.pnlBPESeries.SuspendLayout();
            this.pnlBPEReturn.SuspendLayout();
            this.pnlBPEElectrical.SuspendLayout();
            this.pnlBPECharacter.SuspendLayout();
            this.pnlBPERobot.SuspendLayout();
            this.pnlFrSample.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbFrSample)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbFrManual)).BeginInit();
            this.SuspendLayout();
            // 
            // btLangJa
            // 
            resources.ApplyResources(this.btLangJa, "btLangJa");
            this.btLangJa.FlatAppearance.BorderSize = 0;
            this.btLangJa.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.btLangJa.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btLangJa.Image = global::NorroMex.Properties.Resources.lang_ja_off;
            this.btLangJa.Name = "btLangJa";
            this.btLangJa.UseVisualStyleBackColor = true;
            this.btLangJa.Click += new System.EventHandler(this.btLang_Click);
            this.btLangJa.MouseEnter += new System.EventHandler(this.btLang_MouseEnter);
            this.btLangJa.MouseLeave += new System.EventHandler(this.btLang_MouseLeave);
            // 
            // btLangEn
            // 
            resources.ApplyResources(this.btLangEn, "btLangEn");
            this.btLangEn.FlatAppearance.BorderSize = 0;
            this.btLangEn.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.btLangEn.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btLangEn.Image = global::NorroMex.Properties.Resources.lang_en_off;
            this.btLangEn.Name = "btLangEn";
            this.btLangEn.UseVisualStyleBackColor = true;
            this.btLangEn.Click += new System.EventHandler(this.btLang_Click);
            this.btLangEn.MouseEnter += new System.EventHandler(this.btLang_MouseEnter);
            this.btLangEn.MouseLeave += new System.EventHandler(this.btLang_MouseLeave);
            // 
            // btLangZh
            // 
            resources.ApplyResources(this.btLangZh, "btLangZh");
            this.btLangZh.FlatAppearance.BorderSize = 0;
            this.btLangZh.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.btLangZh.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btLangZh.Image = global::NorroMex.Properties.Resources.lang_zh_off;
            this.btLangZh.Name = "btLangZh";
            this.btLangZh.UseVisualStyleBackColor = true;
            this.btLangZh.Click += new System.EventHandler(this.btLang_Click);
            this.btLangZh.MouseEnter += new System.EventHandler(this.btLang_MouseEnter);
            this.btLangZh.MouseLeave += new System.EventHandler(this.btLang_MouseLeave);
            // 
            // pnlLangBar
            // 
            resources.ApplyResources(this.pnlLangBar, "pnlLangBar");
            this.pnlLangBar.BackColor = System.Drawing.Color.Transparent;
            this.pnlLangBar.BackgroundImage = global::NorroMex.Properties.Resources.lang_panel_back;
            this.pnlLangBar.Controls.Add(this.btLangKo);
            this.pnlLangBar.Controls.Add(this.btLangZhTw);
            this.pnlLangBar.Controls.Add(this.btLangTh);
            this.pnlLangBar.Controls.Add(this.btLangAr);
            this.pnlLangBar.Controls.Add(this.btLangSk);
            this.pnlLangBar.Controls.Add(this.btLangId);
            this.pnlLangBar.Controls.Add(this.btLangDe);
            this.pnlLangBar.Controls.Add(this.btLangRu);
            this.pnlLangBar.Controls.Add(this.btLangPt);
            this.pnlLangBar.Controls.Add(this.btLangEs);
            this.pnlLangBar.Controls.Add(this.btLangFr);
            this.pnlLangBar.Controls.Add(this.btLangZh);
            this.pnlLangBar.Controls.Add(this.btLangEn);
            this.pnlLangBar.Controls.Add(this.btLangHiragana);
            this.pnlLangBar.Controls.Add(this.btLangJa);
            this.pnlLangBar.Controls.Add(this.btLangIt);
            this.pnlLangBar.Name = "pnlLangBar";
            // 
            // btLangKo
            // 
            resources.ApplyResources(this.btLangKo, "btLangKo");
            this.btLangKo.FlatAppearance.BorderSize = 0;
            this.btLangKo.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.btLangKo.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btLangKo.Image = global::NorroMex.Properties.Resources.lang_ko_off;
            this.btLangKo.Name = "btLangKo";
            this.btLangKo.UseVisualStyleBackColor = true;
            this.btLangKo.Click += new System.EventHandler(this.btLang_Click);
            this.btLangKo.MouseEnter += new System.EventHandler(this.btLang_MouseEnter);
            this.btLangKo.MouseLeave += new System.EventHandler(this.btLang_MouseLeave);
            // 
            // btLangZhTw
            // 
            resources.ApplyResources(this.btLangZhTw, "btLangZhTw");
            this.btLangZhTw.FlatAppearance.BorderSize = 0;
            this.btLangZhTw.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.btLangZhTw.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btLangZhTw.Image = global::NorroMex.Properties.Resources.lang_zh_TW_off;
            this.btLangZhTw.Name = "btLangZhTw";
            this.btLangZhTw.UseVisualStyleBackColor = true;
            this.btLangZhTw.Click += new System.EventHandler(this.btLang_Click);
            this.btLangZhTw.MouseEnter += new System.EventHandler(this.btLang_MouseEnter);
            this.btLangZhTw.MouseLeave += new System.EventHandler(this.btLang_MouseLeave);
            // 
            // btLangTh
            // 
            resources.ApplyResources(this.btLangTh, "btLangTh");
            this.btLangTh.FlatAppearance.BorderSize = 0;
            this.btLangTh.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.btLangTh.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btLangTh.Image = global::NorroMex.Properties.Resources.lang_th_off;
            this.btLangTh.Name = "btLangTh";
            this.btLangTh.UseVisualStyleBackColor = true;
            this.btLangTh.Click += new System.EventHandler(this.btLang_Click);
            this.btLangTh.MouseEnter += new System.EventHandler(this.btLang_MouseEnter);
            this.btLangTh.MouseLeave += new System.EventHandler(this.btLang_MouseLeave);
            // 
            // btLangAr
            // 
            resources.ApplyResources(this.btLangAr, "btLangAr");
            this.btLangAr.FlatAppearance.BorderSize = 0;
            this.btLangAr.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.btLangAr.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btLangAr.Image = global::NorroMex.Properties.Resources.lang_ar_off;
            this.btLangAr.Name = "btLangAr";
            this.btLangAr.UseVisualStyleBackColor = true;
            this.btLangAr.Click += new System.EventHandler(this.btLang_Click);
            this.btLangAr.MouseEnter += new System.EventHandler(this.btLang_MouseEnter);
            this.btLangAr.MouseLeave += new System.EventHandler(this.btLang_MouseLeave);
            // 
            // btLangSk
            // 
            resources.ApplyResources(this.btLangSk, "btLangSk");
            this.btLangSk.FlatAppearance.BorderSize = 0;
            this.btLangSk.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.btLangSk.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btLangSk.Image = global::NorroMex.Properties.Resources.lang_sk_off;
            this.btLangSk.Name = "btLangSk";
            this.btLangSk.UseVisualStyleBackColor = true;
            this.btLangSk.Click += new System.EventHandler(this.btLang_Click);
            this.btLangSk.MouseEnter += new System.EventHandler(this.btLang_MouseEnter);
            this.btLangSk.MouseLeave += new System.EventHandler(this.btLang_MouseLeave);
            // 
            // btLangId
            // 
            resources.ApplyResources(this.btLangId, "btLangId");
            this.btLangId.FlatAppearance.BorderSize = 0;
            this.btLangId.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.btLangId.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btLangId.Image = global::NorroMex.Properties.Resources.lang_id_off;
            this.btLangId.Name = "btLangId";
            this.btLangId.UseVisualStyleBackColor = true;
            this.btLangId.Click += new System.EventHandler(this.btLang_Click);
            this.btLangId.MouseEnter += new System.EventHandler(this.btLang_MouseEnter);
            this.btLangId.MouseLeave += new System.EventHandler(this.btLang_MouseLeave);
            // 
            // btLangDe
            // 
            resources.ApplyResources(this.btLangDe, "btLangDe");
            this.btLangDe.FlatAppearance.BorderSize = 0;
            this.btLangDe.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.btLangDe.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btLangDe.Image = global::NorroMex.Properties.Resources.lang_de_off;
            this.btLangDe.Name = "btLangDe";
            this.btLangDe.UseVisualStyleBackColor = true;
            this.btLangDe.Click += new System.EventHandler(this.btLang_Click);
            this.btLangDe.MouseEnter += new System.EventHandler(this.btLang_MouseEnter);
            this.btLangDe.MouseLeave += new System.EventHandler(this.btLang_MouseLeave);
            // 
            // btLangRu
            // 
            resources.ApplyResources(this.btLangRu, "btLangRu");
            this.btLangRu.FlatAppearance.BorderSize = 0;
            this.btLangRu.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.btLangRu.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btLangRu.Image = global::NorroMex.Properties.Resources.lang_ru_off;
            this.btLangRu.Name = "btLangRu";
            this.btLangRu.UseVisualStyleBackColor = true;
            this.btLangRu.Click += new System.EventHandler(this.btLang_Click);
            this.btLangRu.MouseEnter += new System.EventHandler(this.btLang_MouseEnter);
            this.btLangRu.MouseLeave += new System.EventHandler(this.btLang_MouseLeave);
            // 
            // btLangPt
            // 
            resources.ApplyResources(this.btLangPt, "btLangPt");
            this.btLangPt.FlatAppearance.BorderSize = 0;
            this.btLangPt.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.btLangPt.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btLangPt.Image = global::NorroMex.Properties.Resources.lang_pt_off;
            this.btLangPt.Name = "btLangPt";
            this.btLangPt.UseVisualStyleBackColor = true;
            this.btLangPt.Click += new System.EventHandler(this.btLang_Click);
            this.btLangPt.MouseEnter += new System.EventHandler(this.btLang_MouseEnter);
            this.btLangPt.MouseLeave += new System.EventHandler(this.btLang_MouseLeave);
            // 
            // btLangEs
            // 
            resources.ApplyResources(this.btLangEs, "btLangEs");
            this.btLangEs.FlatAppearance.BorderSize = 0;
            this.btLangEs.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.btLangEs.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btLangEs.Image = global::NorroMex.Properties.Resources.lang_es_off;
            this.btLangEs.Name = "btLangEs";
            this.btLangEs.UseVisualStyleBackColor = true;
            this.btLangEs.Click += new System.EventHandler(this.btLang_Click);
            this.btLangEs.MouseEnter += new System.EventHandler(this.btLang_MouseEnter);
            this.btLangEs.MouseLeave += new System.EventHandler(this.btLang_MouseLeave);
            // 
            // btLangFr
            // 
            resources.ApplyResources(this.btLangFr, "btLangFr");
            this.btLangFr.FlatAppearance.BorderSize = 0;
            this.btLangFr.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.btLangFr.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btLangFr.Image = global::NorroMex.Properties.Resources.lang_fr_off;
            this.btLangFr.Name = "btLangFr";
            this.btLangFr.UseVisualStyleBackColor = true;
            this.btLangFr.Click += new System.EventHandler(this.btLang_Click);
            this.btLangFr.MouseEnter += new System.EventHandler(this.btLang_MouseEnter);
            this.btLangFr.MouseLeave += new System.EventHandler(this.btLang_MouseLeave);
            // 
            // btLangHiragana
            // 
            resources.ApplyResources(this.btLangHiragana, "btLangHiragana");
            this.btLangHiragana.FlatAppearance.BorderSize = 0;
            this.btLangHiragana.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.btLangHiragana.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btLangHiragana.Image = global::NorroMex.Properties.Resources.lang_hiragana_off;
            this.btLangHiragana.Name = "btLangHiragana";
            this.btLangHiragana.UseVisualStyleBackColor = true;
            this.btLangHiragana.Click += new System.EventHandler(this.btLang_Click);
            this.btLangHiragana.MouseEnter += new System.EventHandler(this.btLang_MouseEnter);
            this.btLangHiragana.MouseLeave += new System.EventHandler(this.btLang_MouseLeave);
            // 
            // btLangIt
            // 
            resources.ApplyResources(this.btLangIt, "btLangIt");
            this.btLangIt.FlatAppearance.BorderSize = 0;
            this.btLangIt.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.btLangIt.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btLangIt.Image = global::NorroMex.Properties.Resources.lang_it_off;
            this.btLangIt.Name = "btLangIt";
            this.btLangIt.UseVisualStyleBackColor = true;
            this.btLangIt.Click += new System.EventHandler(this.btLang_Click);
            this.btLangIt.MouseEnter += new System.EventHandler(this.btLang_MouseEnter);
            this.btLangIt.MouseLeave += new System.EventHandler(this.btLang_MouseLeave);
            // 
            // lbVersion
            // 
            resources.ApplyResources(this.lbVersion, "lbVersion");
            this.lbVersion.Name = "lbVersion";
            // 
            // btUpdate
            // 
            resources.ApplyResources(this.btUpdate, "btUpdate");
            this.btUpdate.Name = "btUpdate";
            this.btUpdate.UseVisualStyleBackColor = true;
            this.btUpdate.Click += new System.EventHandler(this.btUpdate_Click);
            // 
            // wbHelp
            // 
            resources.ApplyResources(this.wbHelp, "wbHelp");
            this.wbHelp.Name = "wbHelp";
            this.wbHelp.Navigating += new System.Windows.Forms.WebBrowserNavigatingEventHandler(this.wbHelp_Navigating);
            // 
            // pbEnvironment
            // 
            resources.ApplyResources(this.pbEnvironment, "pbEnvironment");
            this.pbEnvironment.BackgroundImage = global::NorroMex.Properties.Resources.environment_off;
            this.pbEnvironment.Controls.Add(this.lbEnvironment);
            this.pbEnvironment.Name = "pbEnvironment";
            this.pbEnvironment.Click += new System.EventHandler(this.pbButtons_Click);
            this.pbEnvironment.MouseEnter += new System.EventHandler(this.pbButtons_MouseEnter);
            this.pbEnvironment.MouseLeave += new System.EventHandler(this.pbButtons_MouseLeave);
            // 
            // lbEnvironment
            // 
            resources.ApplyResources(this.lbEnvironment, "lbEnvironment");
            this.lbEnvironment.BackColor = System.Drawing.Color.Transparent;
            this.lbEnvironment.ForeColor = System.Drawing.SystemColors.ButtonHighlight;
            this.lbEnvironment.Name = "lbEnvironment";
            this.lbEnvironment.Click += new System.EventHandler(this.lbButtons_Click);
            this.lbEnvironment.MouseEnter += new System.EventHandler(this.lbButtons_MouseEnter);
            this.lbEnvironment.MouseLeave += new System.EventHandler(this.lbButtons_MouseLeave);
            // 
            // pbLang
            // 
            resources.ApplyResources(this.pbLang, "pbLang");
            this.pbLang.BackgroundImage = global::NorroMex.Properties.Resources.lang_off;
            this.pbLang.Controls.Add(this.lbLang);
            this.pbLang.Name = "pbLang";
            this.pbLang.Click += new System.EventHandler(this.pbButtons_Click);
            this.pbLang.MouseEnter += new System.EventHandler(this.pbButtons_MouseEnter);
            this.pbLang.MouseLeave += new System.EventHandler(this.pbButtons_MouseLeave);
            // 
            // lbLang
            // 
            resources.ApplyResources(this.lbLang, "lbLang");
            this.lbLang.BackColor = System.Drawing.Color.Transparent;
            this.lbLang.ForeColor = System.Drawing.SystemColors.ButtonHighlight;
            this.lbLang.Name = "lbLang";
            this.lbLang.Click += new System.EventHandler(this.lbButtons_Click);
            this.lbLang.MouseEnter += new System.EventHandler(this.lbButtons_MouseEnter);
            this.lbLang.MouseLeave += new System.EventHandler(this.lbButtons_MouseLeave);
            // 
            // pbSample
            // 
            resources.ApplyResources(this.pbSample, "pbSample");
            this.pbSample.BackgroundImage = global::NorroMex.Properties.Resources.sample_off;
            this.pbSample.Controls.Add(this.lbSample);
            this.pbSample.Name = "pbSample";
            this.pbSample.Click += new System.EventHandler(this.pbButtons_Click);
            this.pbSample.MouseEnter += new System.EventHandler(this.pbButtons_MouseEnter);
            this.pbSample.MouseLeave += new System.EventHandler(this.pbButtons_MouseLeave);
            // 
            // lbSample
            // 
            resources.ApplyResources(this.lbSample, "lbSample");
            this.lbSample.BackColor = System.Drawing.Color.Transparent;
            this.lbSample.ForeColor = System.Drawing.SystemColors.ButtonHighlight;
            this.lbSample.Name = "lbSample";
            this.lbSample.Click += new System.EventHandler(this.lbButtons_Click);
            this.lbSample.MouseEnter += new System.EventHandler(this.lbButtons_MouseEnter);
            this.lbSample.MouseLeave += new System.EventHandler(this.lbButtons_MouseLeave);
            // 
            // pbManual
            // 
            resources.ApplyResources(this.pbManual, "pbManual");
            this.pbManual.BackgroundImage = global::NorroMex.Properties.Resources.manual_off;
            this.pbManual.Controls.Add(this.lbManual);
            this.pbManual.Name = "pbManual";
            this.pbManual.Click += new System.EventHandler(this.pbButtons_Click);
            this.pbManual.MouseEnter += new System.EventHandler(this.pbButtons_MouseEnter);
            this.pbManual.MouseLeave += new System.EventHandler(this.pbButtons_MouseLeave);
            // 
            // lbManual
            // 
            resources.ApplyResources(this.lbManual, "lbManual");
            this.lbManual.BackColor = System.Drawing.Color.Transparent;
            this.lbManual.ForeColor = System.Drawing.SystemColors.ButtonHighlight;
            this.lbManual.Name = "lbManual";
            this.lbManual.Click += new System.EventHandler(this.lbButtons_Click);
            this.lbManual.MouseEnter += new System.EventHandler(this.lbButtons_MouseEnter);
            this.lbManual.MouseLeave += new System.EventHandler(this.lbButtons_MouseLeave);
            // 
            // pbExit
            // 
            resources.ApplyResources(this.pbExit, "pbExit");
            this.pbExit.BackgroundImage = global::NorroMex.Properties.Resources.exit_off;
            this.pbExit.Controls.Add(this.lbExit);
            this.pbExit.Name = "pbExit";
            this.pbExit.Click += new System.EventHandler(this.pbButtons_Click);
            this.pbExit.MouseEnter += new System.EventHandler(this.pbButtons_MouseEnter);
            this.pbExit.MouseLeave += new System.EventHandler(this.pbButtons_MouseLeave);
            // 
            // lbExit
            // 
            resources.ApplyResources(this.lbExit, "lbExit");
            this.lbExit.BackColor = System.Drawing.Color.Transparent;
            this.lbExit.ForeColor = System.Drawing.SystemColors.ButtonHighlight;
            this.lbExit.Name = "lbExit";
            this.lbExit.Click += new System.EventHandler(this.lbButtons_Click);
            this.lbExit.MouseEnter += new System.EventHandler(this.lbButtons_MouseEnter);
            this.lbExit.MouseLeave += new System.EventHandler(this.lbButtons_MouseLeave);
            // 
            // lbTitle
            // 
            resources.ApplyResources(this.lbTitle, "lbTitle");
            this.lbTitle.BackColor = System.Drawing.Color.Transparent;
            this.lbTitle.ForeColor = System.Drawing.SystemColors.ButtonHighlight;
            this.lbTitle.Name = "lbTitle";
            // 
            // pbIcon
            // 
            resources.ApplyResources(this.pbIcon, "pbIcon");
            this.pbIcon.BackColor = System.Drawing.Color.Transparent;
            this.pbIcon.BackgroundImage = global::NorroMex.Properties.Resources.icon_on;
            this.pbIcon.Controls.Add(this.lbContentIcon);
            this.pbIcon.Controls.Add(this.lbTitleIcon);
            this.pbIcon.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbIcon.Name = "pbIcon";
            this.pbIcon.Click += new System.EventHandler(this.BrinotroProgPictureBox_Click);
            this.pbIcon.MouseEnter += new System.EventHandler(this.pbIcon_MouseEnter);
            this.pbIcon.MouseLeave += new System.EventHandler(this.pbIcon_MouseLeave);
            // 
            // lbContentIcon
            // 
            resources.ApplyResources(this.lbContentIcon, "lbContentIcon");
            this.lbContentIcon.ForeColor = System.Drawing.SystemColors.ButtonHighlight;
            this.lbContentIcon.Name = "lbContentIcon";
            this.lbContentIcon.Click += new System.EventHandler(this.lbIconBlock_Click);
            this.lbContentIcon.MouseEnter += new System.EventHandler(this.lbTitleIcon_MouseEnter);
            // 
            // lbTitleIcon
            // 
            resources.ApplyResources(this.lbTitleIcon, "lbTitleIcon");
            this.lbTitleIcon.ForeColor = System.Drawing.SystemColors.ButtonHighlight;
            this.lbTitleIcon.Name = "lbTitleIcon";
            this.lbTitleIcon.Click += new System.EventHandler(this.lbIconBlock_Click);
            this.lbTitleIcon.MouseEnter += new System.EventHandler(this.lbTitleIcon_MouseEnter);
            // 
            // pbBlock
            // 
            resources.ApplyResources(this.pbBlock, "pbBlock");
            this.pbBlock.BackColor = System.Drawing.Color.Transparent;
            this.pbBlock.BackgroundImage = global::NorroMex.Properties.Resources.block_on;
            this.pbBlock.Controls.Add(this.lbContentBlock);
            this.pbBlock.Controls.Add(this.lbTitleBlock);
            this.pbBlock.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbBlock.Name = "pbBlock";
            this.pbBlock.Click += new System.EventHandler(this.BrinotroProgPictureBox_Click);
            this.pbBlock.MouseEnter += new System.EventHandler(this.pbIcon_MouseEnter);
            this.pbBlock.MouseLeave += new System.EventHandler(this.pbIcon_MouseLeave);
            // 
            // lbContentBlock
            // 
            resources.ApplyResources(this.lbContentBlock, "lbContentBlock");
            this.lbContentBlock.ForeColor = System.Drawing.SystemColors.ButtonHighlight;
            this.lbContentBlock.Name = "lbContentBlock";
            this.lbContentBlock.Click += new System.EventHandler(this.lbIconBlock_Click);
            this.lbContentBlock.MouseEnter += new System.EventHandler(this.lbTitleIcon_MouseEnter);
            // 
            // lbTitleBlock
            // 
            resources.ApplyResources(this.lbTitleBlock, "lbTitleBlock");
            this.lbTitleBlock.ForeColor = System.Drawing.SystemColors.ButtonHighlight;
            this.lbTitleBlock.Name = "lbTitleBlock";
            this.lbTitleBlock.Click += new System.EventHandler(this.lbIconBlock_Click);
            this.lbTitleBlock.MouseEnter += new System.EventHandler(this.lbTitleIcon_MouseEnter);
            // 
            // pnlBPESeries
            // 
            resources.ApplyResources(this.pnlBPESeries, "pnlBPESeries");
            this.pnlBPESeries.BackColor = System.Drawing.Color.Orange;
            this.pnlBPESeries.Controls.Add(this.pnlBPEReturn);
            this.pnlBPESeries.Controls.Add(this.pnlBPEElectrical);
            this.pnlBPESeries.Controls.Add(this.pnlBPECharacter);
            this.pnlBPESeries.Controls.Add(this.pnlBPERobot);
            this.pnlBPESeries.Controls.Add(this.label1);
            this.pnlBPESeries.Name = "pnlBPESeries";
            // 
            // pnlBPEReturn
            // 
            resources.ApplyResources(this.pnlBPEReturn, "pnlBPEReturn");
            this.pnlBPEReturn.BackgroundImage = global::NorroMex.Properties.Resources.button_return;
            this.pnlBPEReturn.Controls.Add(this.lbBPEReturn);
            this.pnlBPEReturn.Name = "pnlBPEReturn";
            this.pnlBPEReturn.Click += new System.EventHandler(this.pnlBPEReturn_Click);
            // 
            // lbBPEReturn
            // 
            resources.ApplyResources(this.lbBPEReturn, "lbBPEReturn");
            this.lbBPEReturn.BackColor = System.Drawing.Color.Transparent;
            this.lbBPEReturn.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lbBPEReturn.ForeColor = System.Drawing.Color.White;
            this.lbBPEReturn.Name = "lbBPEReturn";
            this.lbBPEReturn.Click += new System.EventHandler(this.pnlBPEReturn_Click);
            // 
            // pnlBPEElectrical
            // 
            resources.ApplyResources(this.pnlBPEElectrical, "pnlBPEElectrical");
            this.pnlBPEElectrical.BackgroundImage = global::NorroMex.Properties.Resources.button_green;
            this.pnlBPEElectrical.Controls.Add(this.lbBPEElectrical);
            this.pnlBPEElectrical.Controls.Add(this.llElectricalDescription);
            this.pnlBPEElectrical.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pnlBPEElectrical.Name = "pnlBPEElectrical";
            this.pnlBPEElectrical.Click += new System.EventHandler(this.pnlBPEElectrical_Click);
            // 
            // lbBPEElectrical
            // 
            resources.ApplyResources(this.lbBPEElectrical, "lbBPEElectrical");
            this.lbBPEElectrical.BackColor = System.Drawing.Color.Transparent;
            this.lbBPEElectrical.ForeColor = System.Drawing.Color.White;
            this.lbBPEElectrical.Name = "lbBPEElectrical";
            this.lbBPEElectrical.Click += new System.EventHandler(this.pnlBPEElectrical_Click);
            // 
            // pnlBPECharacter
            // 
            resources.ApplyResources(this.pnlBPECharacter, "pnlBPECharacter");
            this.pnlBPECharacter.BackgroundImage = global::NorroMex.Properties.Resources.button_aqua;
            this.pnlBPECharacter.Controls.Add(this.lbBPECharacter);
            this.pnlBPECharacter.Controls.Add(this.llCharacterDescription);
            this.pnlBPECharacter.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pnlBPECharacter.Name = "pnlBPECharacter";
            this.pnlBPECharacter.Click += new System.EventHandler(this.pnlBPECharacter_Click);
            // 
            // lbBPECharacter
            // 
            resources.ApplyResources(this.lbBPECharacter, "lbBPECharacter");
            this.lbBPECharacter.BackColor = System.Drawing.Color.Transparent;
            this.lbBPECharacter.ForeColor = System.Drawing.Color.White;
            this.lbBPECharacter.Name = "lbBPECharacter";
            this.lbBPECharacter.Click += new System.EventHandler(this.pnlBPECharacter_Click);
            // 
            // pnlBPERobot
            // 
            resources.ApplyResources(this.pnlBPERobot, "pnlBPERobot");
            this.pnlBPERobot.BackgroundImage = global::NorroMex.Properties.Resources.button_orange;
            this.pnlBPERobot.Controls.Add(this.lbBPERobotDescription);
            this.pnlBPERobot.Controls.Add(this.lbBPERobot);
            this.pnlBPERobot.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pnlBPERobot.Name = "pnlBPERobot";
            this.pnlBPERobot.Click += new System.EventHandler(this.pnlBPERobot_Click);
            // 
            // lbBPERobotDescription
            // 
            resources.ApplyResources(this.lbBPERobotDescription, "lbBPERobotDescription");
            this.lbBPERobotDescription.BackColor = System.Drawing.Color.Transparent;
            this.lbBPERobotDescription.ForeColor = System.Drawing.SystemColors.ButtonHighlight;
            this.lbBPERobotDescription.Name = "lbBPERobotDescription";
            this.lbBPERobotDescription.Click += new System.EventHandler(this.pnlBPERobot_Click);
            // 
            // lbBPERobot
            // 
            resources.ApplyResources(this.lbBPERobot, "lbBPERobot");
            this.lbBPERobot.BackColor = System.Drawing.Color.Transparent;
            this.lbBPERobot.ForeColor = System.Drawing.Color.White;
            this.lbBPERobot.Name = "lbBPERobot";
            this.lbBPERobot.Click += new System.EventHandler(this.pnlBPERobot_Click);
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.ForeColor = System.Drawing.Color.White;
            this.label1.Name = "label1";
            // 
            // pnlFrSample
            // 
            resources.ApplyResources(this.pnlFrSample, "pnlFrSample");
            this.pnlFrSample.BackColor = System.Drawing.Color.White;
            this.pnlFrSample.Controls.Add(this.llbFrManual);
            this.pnlFrSample.Controls.Add(this.llbFrExamples);
            this.pnlFrSample.Controls.Add(this.lbFrManual);
            this.pnlFrSample.Controls.Add(this.lbFrExamples);
            this.pnlFrSample.Controls.Add(this.pbFrSample);
            this.pnlFrSample.Controls.Add(this.pbFrManual);
            this.pnlFrSample.Name = "pnlFrSample";
            // 
            // llbFrManual
            // 
            resources.ApplyResources(this.llbFrManual, "llbFrManual");
            this.llbFrManual.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
            this.llbFrManual.Name = "llbFrManual";
            this.llbFrManual.TabStop = true;
            this.llbFrManual.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llbFrManual_LinkClicked);
            // 
            // llbFrExamples
            // 
            resources.ApplyResources(this.llbFrExamples, "llbFrExamples");
            this.llbFrExamples.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
            this.llbFrExamples.Name = "llbFrExamples";
            this.llbFrExamples.TabStop = true;
            this.llbFrExamples.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llbFrExamples_LinkClicked);
            // 
            // lbFrManual
            // 
            resources.ApplyResources(this.lbFrManual, "lbFrManual");
            this.lbFrManual.Name = "lbFrManual";
            // 
            // lbFrExamples
            // 
            resources.ApplyResources(this.lbFrExamples, "lbFrExamples");
            this.lbFrExamples.Name = "lbFrExamples";
            // 
            // pbFrSample
            // 
            resources.ApplyResources(this.pbFrSample, "pbFrSample");
            this.pbFrSample.BackgroundImage = global::NorroMex.Properties.Resources.fr_examples;
            this.pbFrSample.Name = "pbFrSample";
            this.pbFrSample.TabStop = false;
            // 
            // pbFrManual
            // 
            resources.ApplyResources(this.pbFrManual, "pbFrManual");
            this.pbFrManual.BackgroundImage = global::NorroMex.Properties.Resources.fr_Manual;
            this.pbFrManual.Name = "pbFrManual";
            this.pbFrManual.TabStop = false;
            // 
            // llElectricalDescription
            // 
            resources.ApplyResources(this.llElectricalDescription, "llElectricalDescription");
            this.llElectricalDescription.BackColor = System.Drawing.Color.Transparent;
            this.llElectricalDescription.ForeColor = System.Drawing.SystemColors.ButtonHighlight;
            this.llElectricalDescription.Name = "llElectricalDescription";
            this.llElectricalDescription.TabStop = true;
            this.llElectricalDescription.UseCompatibleTextRendering = true;
            this.llElectricalDescription.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llDescription_LinkClicked);
            this.llElectricalDescription.MouseClick += new System.Windows.Forms.MouseEventHandler(this.llDescription_MouseClick);
            // 
            // llCharacterDescription
            // 
            resources.ApplyResources(this.llCharacterDescription, "llCharacterDescription");
            this.llCharacterDescription.BackColor = System.Drawing.Color.Transparent;
            this.llCharacterDescription.ForeColor = System.Drawing.SystemColors.ButtonHighlight;
            this.llCharacterDescription.Name = "llCharacterDescription";
            this.llCharacterDescription.TabStop = true;
            this.llCharacterDescription.UseCompatibleTextRendering = true;
            this.llCharacterDescription.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llDescription_LinkClicked);
            this.llCharacterDescription.MouseClick += new System.Windows.Forms.MouseEventHandler(this.llDescription_MouseClick);
            // 
            // MainForm
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.Silver;
            this.BackgroundImage = global::NorroMex.Properties.Resources.back;
            this.CausesValidation = false;
            this.Controls.Add(this.lbTitle);
            this.Controls.Add(this.pbLang);
            this.Controls.Add(this.btUpdate);
            this.Controls.Add(this.lbVersion);
            this.Controls.Add(this.pbEnvironment);
            this.Controls.Add(this.pbExit);
            this.Controls.Add(this.pbSample);
            this.Controls.Add(this.pbManual);
            this.Controls.Add(this.pnlLangBar);
            this.Controls.Add(this.pbIcon);
            this.Controls.Add(this.pbBlock);
            this.Controls.Add(this.pnlFrSample);
            this.Controls.Add(this.wbHelp);
            this.Controls.Add(this.pnlBPESeries);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.MaximizeBox = false;
            this.Name = "MainForm";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.MainForm_FormClosing);
            this.Shown += new System.EventHandler(this.MainForm_Shown);
            this.pnlLangBar.ResumeLayout(false);
            this.pbEnvironment.ResumeLayout(false);
            this.pbEnvironment.PerformLayout();
            this.pbLang.ResumeLayout(false);
            this.pbLang.PerformLayout();
            this.pbSample.ResumeLayout(false);
            this.pbSample.PerformLayout();
            this.pbManual.ResumeLayout(false);
            this.pbManual.PerformLayout();
            this.pbExit.ResumeLayout(false);
            this.pbExit.PerformLayout();
            this.pbIcon.ResumeLayout(false);
            this.pbIcon.PerformLayout();
            this.pbBlock.ResumeLayout(false);
            this.pbBlock.PerformLayout();
            this.pnlBPESeries.ResumeLayout(false);
            this.pnlBPESeries.PerformLayout();
            this.pnlBPEReturn.ResumeLayout(false);
            this.pnlBPEReturn.PerformLayout();
            this.pnlBPEElectrical.ResumeLayout(false);
            this.pnlBPEElectrical.PerformLayout();
            this.pnlBPECharacter.ResumeLayout(false);
            this.pnlBPECharacter.PerformLayout();
            this.pnlBPERobot.ResumeLayout(false);
            this.pnlBPERobot.PerformLayout();
            this.pnlFrSample.ResumeLayout(false);
            this.pnlFrSample.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbFrSample)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbFrManual)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private Panel pnlLangBar;
        private Button btLangJa;
        private Button btLangZh;
        private Button btLangEn;
        private Label lbVersion;
        private Button btUpdate;
        private WebBrowser wbHelp;
        private Button btLangHiragana;
        private Button btLangKo;
        private Button btLangZhTw;
        private Panel pbEnvironment;
        private Panel pbLang;
        private Panel pbSample;
        private Panel pbManual;
        private Panel pbExit;
        private Label lbEnvironment;
        private Label lbLang;
        private Label lbSample;
        private Label lbManual;
        private Label lbExit;
        private Label lbTitle;
        private Panel pbIcon;
        private Panel pbBlock;
        private Label lbContentIcon;
        private Label lbTitleIcon;
        private Label lbContentBlock;
        private Label lbTitleBlock;
        private Button btLangFr;
        private Panel pnlBPESeries;
        private Panel pnlBPEReturn;
        private Label lbBPEReturn;
        private Panel pnlBPEElectrical;
        private Label lbBPEElectrical;
        private Panel pnlBPECharacter;
        private Label lbBPECharacter;
        private Panel pnlBPERobot;
        private Label lbBPERobotDescription;
        private Label lbBPERobot;
        private Label label1;
        private Panel pnlFrSample;
        private PictureBox pbFrSample;
        private PictureBox pbFrManual;
        private Label lbFrExamples;
        private LinkLabel llbFrManual;
        private LinkLabel llbFrExamples;
        private Label lbFrManual;
        private Button btLangEs;
        private Button btLangPt;
        private Button btLangRu;
        private CustomLinkLabel llCharacterDescription;
        private CustomLinkLabel llElectricalDescription;
        private Button btLangDe;
        private Button btLangTh;
        private Button btLangId;
        private Button btLangSk;
        private Button btLangAr;
        private Button btLangIt;
    }
}
