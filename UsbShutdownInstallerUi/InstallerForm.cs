/*
 * Runs one Burn action in a small window. Start plans the command's action, the PlanComplete
 * handler applies the plan, and ApplyComplete or a failed plan ends in Finish, which records
 * ActionResult and turns the button into Close. SetBootstrapper must be called before the form is
 * shown, because the Burn event handlers, the button text and the Quiet check in OnShown all rely
 * on it. Burn handlers may run off the UI thread, so progress and finishing go through OnUiThread.
 * With full UI the button starts the action; otherwise OnShown starts it and Finish closes the
 * form.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Microsoft.Tools.WindowsInstallerXml.Bootstrapper;
using UsbShutdownInstallerUi.CommandLine;

namespace UsbShutdownInstallerUi
{
    /// <summary>
    /// Plans and applies the command's action (install or uninstall) through Burn and shows its
    /// progress and outcome. Without full UI (/quiet) it starts at once and closes when done.
    /// </summary>
    public class InstallerForm : Form
    {
        /// <summary>The Burn variable that hands the command-line options to the package.</summary>
        public const string OptionsVariable = "CommandLineOptions";

        /// <summary>The result while nothing was applied: the user left setup.</summary>
        private const int UserExit = 1602;

        private readonly Label _status = new Label { Dock = DockStyle.Top, Height = 40, TextAlign = ContentAlignment.MiddleLeft };
        private readonly ProgressBar _progress = new ProgressBar { Dock = DockStyle.Top, Height = 24 };
        private readonly Button _actionButton = new Button { Dock = DockStyle.Bottom, Height = 32 };
        private CustomBootstrapperApplication _bootstrapper;
        private CommandLineOptions _options;
        /// <summary>
        /// Captured in Start on the UI thread, because the PlanComplete handler that passes it to
        /// Apply may run on another thread, where reading Handle is not allowed.
        /// </summary>
        private IntPtr _handle;
        /// <summary>
        /// Set only in Finish; from then on the action button closes the form instead of starting
        /// again.
        /// </summary>
        private bool _finished;

        public InstallerForm()
        {
            Text = InstallerResources.InstallerForm_Title;
            ClientSize = new Size(420, 130);
            Padding = new Padding(12);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = MinimizeBox = false;
            StartPosition = FormStartPosition.CenterScreen;
            Controls.Add(_progress);
            Controls.Add(_status);
            Controls.Add(_actionButton);
            _actionButton.Click += (sender, e) =>
            {
                if (_finished)
                    Close();
                else
                    Start();
            };
        }

        /// <summary>The Burn status of the action: 0 when it succeeded.</summary>
        public int ActionResult { get; private set; } = UserExit;

        /// <summary>
        /// Any display other than Full, such as None, counts as quiet.
        /// </summary>
        private bool Quiet => _bootstrapper.Command.Display != Display.Full;

        public void SetBootstrapper(CustomBootstrapperApplication bootstrapper, CommandLineOptions options)
        {
            _bootstrapper = bootstrapper;
            _options = options;
            _actionButton.Text = bootstrapper.Command.Action == LaunchAction.Uninstall ? InstallerResources.InstallerForm_Uninstall : InstallerResources.InstallerForm_Install;
            bootstrapper.PlanComplete += (sender, e) =>
            {
                // A negative status is a failed plan: Apply is skipped and that status ends the
                // run.
                if (e.Status < 0)
                    Finish(e.Status);
                else
                    _bootstrapper.Engine.Apply(_handle);
            };
            // ProgressBar.Value throws outside 0..100, so the percentage is clamped, e.g. 130
            // shows as 100.
            bootstrapper.ExecuteProgress += (sender, e) => OnUiThread(() => _progress.Value = Math.Max(0, Math.Min(100, e.OverallPercentage)));
            bootstrapper.ApplyComplete += (sender, e) => Finish(e.Status);
        }

        protected override void OnShown(EventArgs e)
        {
            base.OnShown(e);
            if (Quiet)
                Start();
        }

        private void Start()
        {
            _actionButton.Enabled = false;
            _status.Text = InstallerResources.InstallerForm_Working;
            _handle = Handle;
            if (_options.Any())
                _bootstrapper.Engine.StringVariables[OptionsVariable] = DataSerializer.XmlSerialize(_options);
            _bootstrapper.Engine.Log(LogLevel.Verbose, $"Planning {_bootstrapper.Command.Action}");
            _bootstrapper.Engine.Plan(_bootstrapper.Command.Action);
        }

        private void Finish(int status)
        {
            ActionResult = status;
            OnUiThread(() =>
            {
                _finished = true;
                // X8 prints the status as eight hex digits, so -2147023294 appears as 0x80070642.
                _status.Text = status >= 0 ? InstallerResources.InstallerForm_Succeeded : InstallerResources.InstallerForm_Failed.Replace("{status}", $"0x{status:X8}");
                _actionButton.Text = InstallerResources.InstallerForm_Close;
                _actionButton.Enabled = true;
                if (Quiet)
                    Close();
            });
        }

        private void OnUiThread(Action action)
        {
            if (InvokeRequired)
                Invoke(action);
            else
                action();
        }
    }
}
