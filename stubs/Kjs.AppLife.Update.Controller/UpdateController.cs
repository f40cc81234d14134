// Remplaçant (stub) du client de mise à jour : la vérification demande pour de bon l'adresse de
// mise à jour, à travers le proxy du système et avec ses identifiants ; aucune mise à jour n'est
// téléchargée ni appliquée.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Net;
using System.Threading;
using System.Windows.Forms;

namespace Kjs.AppLife.Update.Controller
{
    public enum UpdateElevationType { None, AppLifeUpdateService }

    public class CheckForUpdateCompletedEventArgs : AsyncCompletedEventArgs
    {
        public CheckForUpdateCompletedEventArgs(Exception error, bool updateAvailable) : base(error, false, null)
        {
            UpdateAvailable = updateAvailable;
        }

        public bool UpdateAvailable { get; private set; }
    }

    public delegate void CheckForUpdateCompletedEventHandler(object sender, CheckForUpdateCompletedEventArgs e);

    public class UpdateController : Component
    {
        public UpdateController() { AutoDetectProxy = true; }
        public UpdateController(IContainer container) : this() { if (container != null) container.Add(this); }

        public event CheckForUpdateCompletedEventHandler CheckForUpdateCompleted;
        internal event EventHandler StateChanged;

        /// <summary>
        /// This stub stores ApplicationId and PublicKeyToken but never reads them. The AppLife
        /// Update controller uses them to find and verify update packages.
        /// </summary>
        public Guid ApplicationId { get; set; }
        public bool BypassProxyOnLocal { get; set; }
        public UpdateElevationType ElevationType { get; set; }
        public bool EnableAutoChaining { get; set; }
        public string PublicKeyToken { get; set; }
        public string UpdateLocation { get; set; }
        public string UpdateLocationUserName { get; set; }
        public string UpdateLocationPassword { get; set; }
        public bool UseHostAssemblyVersion { get; set; }
        public bool AutoDetectProxy { get; set; }
        public string ProxyUserName { get; set; }
        public string ProxyPassword { get; set; }
        public string ProxyDomain { get; set; }
        public bool IsBusy { get; private set; }
        /// <summary>Résultat de la dernière vérification, pour l'affichage.</summary>
        public string LastStatus { get; private set; }

        /// <summary>Le proxy du système pour l'adresse de mise à jour, null s'il n'y en a pas.</summary>
        public Uri ProxyAddress
        {
            get
            {
                Uri location = new Uri(UpdateLocation);
                IWebProxy proxy = WebRequest.GetSystemWebProxy();
                if (proxy == null || proxy.IsBypassed(location))
                    return null;
                Uri address = proxy.GetProxy(location);
                return address == null || address == location ? null : address;
            }
        }

        /// <summary>Lance la vérification ; CheckForUpdateCompleted est levé sur le fil de l'appelant.</summary>
        public void CheckForUpdateAsync()
        {
            if (IsBusy)
                throw new InvalidOperationException("Une vérification est déjà en cours.");
            IsBusy = true;
            setStatus("Recherche de mises à jour...");
            SynchronizationContext context = SynchronizationContext.Current ?? new SynchronizationContext();
            HttpWebRequest request = (HttpWebRequest)WebRequest.Create(UpdateLocation);
            Uri proxyAddress = ProxyAddress;
            if (proxyAddress != null)
            {
                WebProxy proxy = new WebProxy(proxyAddress, BypassProxyOnLocal);
                if (!AutoDetectProxy)
                    proxy.Credentials = new NetworkCredential(ProxyUserName, ProxyPassword, ProxyDomain);
                request.Proxy = proxy;
            }
            else
                request.Proxy = null;
            if (!string.IsNullOrEmpty(UpdateLocationUserName))
                request.Credentials = new NetworkCredential(UpdateLocationUserName, UpdateLocationPassword);
            ThreadPool.QueueUserWorkItem(delegate
            {
                Exception error = null;
                try
                {
                    using (WebResponse response = request.GetResponse()) { }
                }
                catch (Exception ex)
                {
                    error = new InvalidOperationException("La recherche de mises à jour a échoué : " + ex.Message, ex);
                }
                context.Post(delegate
                {
                    IsBusy = false;
                    setStatus(error == null ? "Aucune mise à jour disponible" : "Mises à jour indisponibles");
                    // UpdateAvailable is always false here, so even a successful request reports
                    // no update. The AppLife controller sets it when the update location offers a
                    // newer version.
                    if (CheckForUpdateCompleted != null)
                        CheckForUpdateCompleted(this, new CheckForUpdateCompletedEventArgs(error, false));
                }, null);
            });
        }

        private void setStatus(string status)
        {
            LastStatus = status;
            if (StateChanged != null)
                StateChanged(this, EventArgs.Empty);
        }
    }

    /// <summary>Affiche l'état de la vérification de son contrôleur.</summary>
    public class UpdateDisplay : Label, ISupportInitialize
    {
        private UpdateController updateController;

        public UpdateDisplay() { AutoSize = false; TextAlign = ContentAlignment.MiddleLeft; }

        public string ApplicationName { get; set; }
        public string NoUpdateCustomText { get; set; }
        public Image NoUpdateImageLarge { get; set; }
        public Image NoUpdateImageSmall { get; set; }
        public string ReadyToApplyCustomText { get; set; }
        public Image ReadyToApplyImageLarge { get; set; }
        public Image ReadyToApplyImageSmall { get; set; }
        public string SummaryCustomText { get; set; }

        public UpdateController UpdateController
        {
            get { return updateController; }
            set
            {
                updateController = value;
                value.StateChanged += delegate
                {
                    if (IsHandleCreated && InvokeRequired) BeginInvoke(new MethodInvoker(delegate { Text = value.LastStatus; }));
                    else Text = value.LastStatus;
                };
            }
        }

        public void BeginInit() { }
        public void EndInit() { }
    }
}
