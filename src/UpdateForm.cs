/*
 * Shows the progress of an asynchronous update of the given deployment. The constructor subscribes
 * to its progress event, file-download reports update the label, bar and title, and Cancel asks
 * the deployment to stop.
 */
using System;
using System.Windows.Forms;
using System.Deployment.Application;

namespace NorroMex
{
    public partial class UpdateForm : Form
    {
        private ApplicationDeployment currentDeploy = null;
        
        public UpdateForm(ApplicationDeployment currentDeploy)
        {
            InitializeComponent();
            this.currentDeploy = currentDeploy;

            currentDeploy.UpdateProgressChanged += currentDeploy_UpdateProgressChanged;
            // The deployment outlives this form, so the handler is removed when the form is
            // disposed, not when a modal showing of it closes.
            this.Disposed += this.UpdateForm_Disposed;
        }

        private void UpdateForm_Disposed(object sender, EventArgs e)
        {
            this.currentDeploy.UpdateProgressChanged -= this.currentDeploy_UpdateProgressChanged;
        }

        public void currentDeploy_UpdateProgressChanged(object sender, DeploymentProgressChangedEventArgs e)
        {
            if (e.State == DeploymentProgressState.DownloadingApplicationFiles)
            {
                // Dividing bytes by 1048576 gives megabytes; for example, 5242880 of 10485760
                // bytes at 50 percent reads "5.0MB / 10.0MB - 50%".
                String statusStr = String.Format("{0:F1}MB / {1:F1}MB - {2:D}%",
                    (e.BytesCompleted / 1048576.0), (e.BytesTotal / 1048576.0), e.ProgressPercentage);
                
                lbStatus.Text = statusStr;
                pgBar.Value = e.ProgressPercentage;
                // Once the download is complete, the title shows the finished text and Cancel is
                // disabled, so a finished update cannot be cancelled.
                if (e.ProgressPercentage == 100)
                {
                    Text = NorroMex.Properties.Resources.str_diag_updated;
                    btCancel.Enabled = false;
                }
                
            }
        }

        /// <summary>
        /// キャンセルボタン押下
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btCancel_Click(object sender, EventArgs e)
        {
            // The button's DialogResult also closes a modally shown dialog with the Cancel result.
            currentDeploy.UpdateAsyncCancel();
        }
    }
}
