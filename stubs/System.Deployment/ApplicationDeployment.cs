// Stand-in for the ClickOnce runtime: a deployment is the deployment manifest
// "<entry exe name>.application" beside the entry exe; no update is ever installed.
using System;
using System.ComponentModel;
using System.IO;
using System.Reflection;
using System.Xml;

namespace System.Deployment.Application
{
    public class ApplicationDeployment
    {
        private readonly Uri manifest;
        private readonly XmlDocument document;

        private ApplicationDeployment(Uri manifest)
        {
            this.manifest = manifest;
            this.document = LoadManifest(manifest);
            this.CurrentVersion = ReadVersion(this.document);
        }

        /// <summary>
        /// Never raised in this stub; the ClickOnce class raises it while UpdateAsync downloads.
        /// </summary>
        public event DeploymentProgressChangedEventHandler UpdateProgressChanged;

        /// <summary>
        /// True here whenever "&lt;exe&gt;.application" sits beside the entry exe; the ClickOnce
        /// property instead reflects whether the running application was launched through
        /// ClickOnce.
        /// </summary>
        public static bool IsNetworkDeployed
        {
            get { return File.Exists(ManifestPath); }
        }

        public static ApplicationDeployment CurrentDeployment
        {
            get
            {
                if (!IsNetworkDeployed)
                {
                    throw new InvalidDeploymentException("Application is not deployed.");
                }

                return new ApplicationDeployment(new Uri(ManifestPath));
            }
        }

        public Version CurrentVersion { get; private set; }

        /// <summary>
        /// Gives the entry exe's own folder in this stub; the ClickOnce property points to a
        /// separate per-application data folder.
        /// </summary>
        public string DataDirectory
        {
            get { return Path.GetDirectoryName(Assembly.GetEntryAssembly().Location); }
        }

        private static string ManifestPath
        {
            get
            {
                string exe = Assembly.GetEntryAssembly().Location;

                return Path.Combine(Path.GetDirectoryName(exe), Path.GetFileNameWithoutExtension(exe) + ".application");
            }
        }

        /// <summary>
        /// Reads the manifest at the deployment provider's codebase and tells whether it offers a newer version.
        /// </summary>
        public bool CheckForUpdate()
        {
            Uri provider;
            XmlDocument offered;

            try
            {
                XmlElement element = (XmlElement)this.document.SelectSingleNode("//*[local-name()='deploymentProvider']");
                provider = new Uri(this.manifest, element.GetAttribute("codebase"));
                offered = LoadManifest(provider);
            }
            catch (Exception e)
            {
                throw new DeploymentDownloadException("The deployment provider could not be read.", e);
            }

            return ReadVersion(offered) > this.CurrentVersion;
        }

        public void UpdateAsyncCancel()
        {
            // Nothing here starts an update, so there is none to cancel.
        }

        private static XmlDocument LoadManifest(Uri uri)
        {
            XmlDocument xml = new XmlDocument();
            xml.Load(uri.AbsoluteUri);

            return xml;
        }

        private static Version ReadVersion(XmlDocument xml)
        {
            XmlElement identity = (XmlElement)xml.SelectSingleNode("/*/*[local-name()='assemblyIdentity']");

            return new Version(identity.GetAttribute("version"));
        }
    }

    public class UpdateCheckInfo
    {
    }

    public enum DeploymentProgressState
    {
        DownloadingApplicationFiles
    }

    public delegate void DeploymentProgressChangedEventHandler(object sender, DeploymentProgressChangedEventArgs e);

    public class DeploymentProgressChangedEventArgs : ProgressChangedEventArgs
    {
        internal DeploymentProgressChangedEventArgs(DeploymentProgressState state, long bytesCompleted, long bytesTotal)
            : base(bytesTotal == 0 ? 0 : (int)(bytesCompleted * 100 / bytesTotal), null)
        {
            this.State = state;
            this.BytesCompleted = bytesCompleted;
            this.BytesTotal = bytesTotal;
        }

        public DeploymentProgressState State { get; private set; }

        public long BytesCompleted { get; private set; }

        public long BytesTotal { get; private set; }
    }

    public class DeploymentException : SystemException
    {
        public DeploymentException(string message, Exception innerException)
            : base(message, innerException)
        {
        }
    }

    public class InvalidDeploymentException : DeploymentException
    {
        public InvalidDeploymentException(string message)
            : base(message, null)
        {
        }
    }

    public class DeploymentDownloadException : DeploymentException
    {
        public DeploymentDownloadException(string message, Exception innerException)
            : base(message, innerException)
        {
        }
    }
}
