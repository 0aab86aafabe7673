/*
 * Shows a Windows Forms dialog that tracks a WebClient's asynchronous file download. The
 * constructor subscribes to the client's progress and completion events. Each progress event
 * updates the label and progress bar, and the completion event closes the form. The cancel button
 * asks the client to cancel, and WebClient then raises the completion event.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Net;
using System.Windows.Forms;




namespace NorroMex {
    /// <summary>
    /// Form to show download progress.
    /// </summary>
    public class DownloadProgress : Form {
        private WebClient wc;
        private IContainer components;
        private ProgressBar pgBar;
        private Button btCancel;
        private Label lbStatus;

        /// <summary>
        /// Handlers are attached here, so progress raised before this form is constructed is not
        /// shown.
        /// </summary>
        public DownloadProgress(WebClient wc) {
            InitializeComponent();
            this.wc = wc;
            wc.DownloadProgressChanged += wc_DownloadProgressChanged;
            wc.DownloadFileCompleted += wc_DownloadFileCompleted;
        }

        private void wc_DownloadProgressChanged(object sender, DownloadProgressChangedEventArgs e) {
		
            // 合計ダウンロードサイズを表示
            string status_text = string.Format("{0:F1}MB / {1:F1}MB - {2:D}%",
                e.BytesReceived / (1024.0 * 1024.0),
                e.TotalBytesToReceive / (1024.0 * 1024.0),
				e.ProgressPercentage);
            // For example, 5,242,880 of 10,485,760 bytes at 50% gives "5.0MB / 10.0MB - 50%".
            lbStatus.Text = status_text;
            pgBar.Value = e.ProgressPercentage;

            // ダウンロードが完了したらキャンセルボタンを無効にする
            if (e.ProgressPercentage == 100) {
                Text = NorroMex.Properties.Resources.str_diag_downloaded;
                btCancel.Enabled = false;
            }
        }

        private void wc_DownloadFileCompleted(object sender, AsyncCompletedEventArgs e) {

			// The form closes on success, error or cancellation alike, because e is never
			// inspected.
			Close();
        }

        private void btCancel_Click(object sender, EventArgs e) {

            if (wc != null) {
                wc.CancelAsync();
            }
        }

        protected override void Dispose(bool disposing) {
            if (disposing && components != null) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent() {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(DownloadProgress));
            pgBar = new ProgressBar();
            btCancel = new Button();
            lbStatus = new Label();
            SuspendLayout();
            // 
            // pgBar
            // 
            resources.ApplyResources(pgBar, "pgBar");
            pgBar.Name = "pgBar";
            // 
            // btCancel
            // 
            btCancel.DialogResult = DialogResult.Cancel;
            resources.ApplyResources(btCancel, "btCancel");
            btCancel.Name = "btCancel";
            btCancel.UseVisualStyleBackColor = true;
            btCancel.Click += btCancel_Click;
            // 
            // lbStatus
            // 
            resources.ApplyResources(lbStatus, "lbStatus");
            lbStatus.Name = "lbStatus";
            // 
            // DownloadProgress
            // 
            resources.ApplyResources(this, "$this");
            AutoScaleMode = AutoScaleMode.Font;
            ControlBox = false;
            Controls.Add(lbStatus);
            Controls.Add(btCancel);
            Controls.Add(pgBar);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            Name = "DownloadProgress";
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
