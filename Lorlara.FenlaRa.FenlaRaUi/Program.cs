/*
 * Starts the desktop UI as a single instance: it sets HTTPS certificate handling and TLS versions,
 * hooks global exception logging, applies any configured culture, then takes a named system mutex
 * before creating the logger and running the main form. A second launch that cannot get the mutex
 * within two seconds shows a localized message and exits without creating the logger or the view
 * model.
 */
using Lorlara.FenlaRa.Configuration;
using Lorlara.FenlaRa.Configuration.Localization;
using Lorlara.FenlaRa.UpsLogging;
using Lorlara.FenlaRa.UserInterfaceViewModels.ViewModel;
using Serilog;
using Serilog.Core;
using System;
using System.Net;
using System.Net.Security;
using System.Security.Cryptography.X509Certificates;

using System.Threading;
using System.Windows.Forms;

namespace Lorlara.FenlaRa.FenlaRaUi
{
    internal static class Program
    {
        private static readonly Mutex mutex = new Mutex(false, "{59F5DE84-B95A-4DB0-ADB3-E62BD6E4B3EF}");

        [STAThread]
        private static void Main()
        {
            ServicePointManager.ServerCertificateValidationCallback += MyRemoteCertificateValidationCallback;
            ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls11 | SecurityProtocolType.Tls12;

            Application.ThreadException += new ThreadExceptionEventHandler(Application_ThreadException);
            AppDomain.CurrentDomain.UnhandledException += new UnhandledExceptionEventHandler(CurrentDomain_UnhandledException);

            using (var configurationClient = new ConfigurationClient(true))
            {
                // The culture is overridden before the mutex check so the "already running"
                // message below appears in the configured language.
                configurationClient.OverrideCultureIfSpecified();
            }

            if (!mutex.WaitOne(TimeSpan.FromSeconds(2), false))
            {
                MessageBox.Show(LocalizerHelper.GetLocalizedString("Resources.Startup.FenlaRaAlreadyRunning.Message"),
                    LocalizerHelper.GetLocalizedString("Resources.Startup.FenlaRaAlreadyRunning.Title"),
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Stop);
                return;
            }

            LoggerFactory.CreateUpsLogger(true, false);
            Log.ForContext<Application>().Information("Starting UI");
            try
            {
                Application.EnableVisualStyles();
                Application.SetCompatibleTextRenderingDefault(false);

                // The view model is disposed only after Application.Run returns, that is, once the
                // form has closed.
                using (var mainViewModel = new ViewModelLocator().Main)
                {
                    Form1 form = new Form1();
                    mainViewModel.MainControl = form;
                    Application.Run(form);
                }
            }
            finally
            {
                // This runs only after the mutex was acquired, because the early return sits
                // outside this try, and it releases on the same thread that waited.
                mutex.ReleaseMutex();
            }
        }

        private static bool MyRemoteCertificateValidationCallback(object sender, X509Certificate certificate, X509Chain chain, SslPolicyErrors sslPolicyErrors)
        {
            if (sslPolicyErrors == SslPolicyErrors.None)
            {
                return true;
            }

            // When there is any certificate error, the certificate is accepted only if the sender
            // is a WebRequest whose URI is a loopback address; any other sender is rejected.
            return sender is WebRequest request && request.RequestUri != null && request.RequestUri.IsLoopback;
        }

        private static void CurrentDomain_UnhandledException(object sender, UnhandledExceptionEventArgs e)
        {
            // ExceptionObject is typed as object, so a thrown object that is not an Exception is
            // not logged.
            if (e.ExceptionObject is Exception ex)
            {
                Log.ForContext<Application>().Error(ex, "Unhandled UI exception");
            }
        }

        private static void Application_ThreadException(object sender, ThreadExceptionEventArgs e)
        {
            Log.ForContext<Application>().Error(e.Exception, "Unhandled UI thread exception");
        }
    }
}
