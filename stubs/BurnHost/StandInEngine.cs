// Stand-in for WiX's Burn engine (a host program, not rebuilt): an IBootstrapperEngine that logs to
// the console, keeps variables, and answers Detect, Plan and Apply through the bootstrapper
// application's callbacks as if it installed or removed one package.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using Microsoft.Tools.WindowsInstallerXml.Bootstrapper;

namespace BurnHost
{
    internal sealed class StandInEngine : IBootstrapperEngine
    {
        private const string PackageId = "FenlaRa";
        private const int NotFound = unchecked((int)0x80070490);
        private const int MoreData = unchecked((int)0x800700EA);
        private readonly Dictionary<string, string> _variables = new Dictionary<string, string>();
        private readonly ManualResetEvent _quit = new ManualResetEvent(false);
        private int _exitCode;

        public IBootstrapperApplication Application { get; set; }

        /// <summary>The command Burn would make of this command line.</summary>
        public static Command CreateCommand(string[] args)
        {
            object command = new Command();
            void Set(string field, object value) => typeof(Command).GetField(field, System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).SetValue(command, value);
            bool Has(string option) => args.Any(a => a.Equals("/" + option, StringComparison.OrdinalIgnoreCase) || a.Equals("-" + option, StringComparison.OrdinalIgnoreCase));
            Set("action", Has("?") ? LaunchAction.Help : Has("uninstall") ? LaunchAction.Uninstall : LaunchAction.Install);
            Set("display", Has("quiet") ? Display.None : Display.Full);
            Set("wzCommandLine", string.Join(" ", args));
            return (Command)command;
        }

        public int WaitForQuit()
        {
            _quit.WaitOne();
            return _exitCode;
        }

        public void Log(LogLevel level, string wzMessage) => Console.WriteLine($"[{level}] {wzMessage}");

        public void Quit(int dwExitCode)
        {
            Console.WriteLine($"Quit {dwExitCode}");
            _exitCode = dwExitCode;
            _quit.Set();
        }

        /// <summary>
        /// Unlike Burn, which detects the bundle's real packages, this stub always reports one
        /// package as absent, so an uninstall is planned as if nothing were installed.
        /// </summary>
        public void Detect(IntPtr hwndParent) => Answer(() =>
        {
            Application.OnDetectBegin(false, 1);
            Application.OnDetectPackageBegin(PackageId);
            Application.OnDetectPackageComplete(PackageId, 0, PackageState.Absent);
            Application.OnDetectComplete(0);
        });

        public void Plan(LaunchAction action)
        {
            Console.WriteLine($"Plan {action}");
            Answer(() =>
            {
                Application.OnPlanBegin(1);
                var requested = action == LaunchAction.Uninstall ? RequestState.Absent : RequestState.Present;
                Application.OnPlanPackageBegin(PackageId, ref requested);
                Application.OnPlanPackageComplete(PackageId, 0, PackageState.Absent, requested, action == LaunchAction.Uninstall ? ActionState.Uninstall : ActionState.Install, ActionState.None);
                Application.OnPlanComplete(0);
            });
        }

        public void Apply(IntPtr hwndParent)
        {
            Console.WriteLine("Apply");
            Answer(() =>
            {
                Application.OnApplyBegin();
                Application.OnExecuteBegin(1);
                Application.OnExecutePackageBegin(PackageId, true);
                for (var percent = 0; percent <= 100; percent += 25)
                    Application.OnExecuteProgress(PackageId, percent, percent);
                Application.OnExecutePackageComplete(PackageId, 0, ApplyRestart.None, 0);
                Application.OnExecuteComplete(0);
                Application.OnApplyComplete(0, ApplyRestart.None);
            });
        }

        public void GetPackageCount(out int pcPackages) => pcPackages = 1;

        public void SetVariableString(string wzVariable, IntPtr wzValue) => SetVariable(wzVariable, Marshal.PtrToStringUni(wzValue));

        public void SetVariableNumeric(string wzVariable, long llValue) => SetVariable(wzVariable, llValue.ToString());

        public void SetVariableVersion(string wzVariable, long qwValue) => SetVariable(wzVariable, qwValue.ToString());

        public int GetVariableString(string wzVariable, IntPtr wzValue, ref int pcchValue)
        {
            if (!_variables.TryGetValue(wzVariable, out var value))
                return NotFound;
            if (pcchValue <= value.Length)
            {
                pcchValue = value.Length + 1;
                return MoreData;
            }

            Marshal.Copy((value + "\0").ToCharArray(), 0, wzValue, value.Length + 1);
            pcchValue = value.Length;
            return 0;
        }

        public int GetVariableNumeric(string wzVariable, out long pllValue) => long.TryParse(_variables.TryGetValue(wzVariable, out var v) ? v : null, out pllValue) ? 0 : NotFound;

        public int GetVariableVersion(string wzVariable, out long pqwValue) => GetVariableNumeric(wzVariable, out pqwValue);

        /// <summary>
        /// Burn expands [Variable] references here; this stub copies the text unchanged and ignores
        /// the buffer size passed in pcchOut.
        /// </summary>
        public int FormatString(string wzIn, StringBuilder wzOut, ref int pcchOut) => Copy(wzIn, wzOut, ref pcchOut);

        public int EscapeString(string wzIn, StringBuilder wzOut, ref int pcchOut) => Copy(wzIn, wzOut, ref pcchOut);

        /// <summary>
        /// Burn evaluates the condition against its variables; this stub always answers false.
        /// </summary>
        public void EvaluateCondition(string wzCondition, out bool pf) => pf = false;

        /// <summary>
        /// Returns success without elevating, where Burn would start its elevated process.
        /// </summary>
        public int Elevate(IntPtr hwndParent) => 0;

        public void CloseSplashScreen()
        {
        }

        public void LaunchApprovedExe(IntPtr hwndParent, string wzApprovedExeForElevationId, string wzArguments, int dwWaitForInputIdleTimeout) => throw new NotSupportedException();

        public void SendEmbeddedError(int dwErrorCode, string wzMessage, int dwUIHint, out int pnResult) => throw new NotSupportedException();

        public void SendEmbeddedProgress(int dwProgressPercentage, int dwOverallProgressPercentage, out int pnResult) => throw new NotSupportedException();

        public void SetDownloadSource(string wzPackageOrContainerId, string wzPayloadId, string wzUrl, string wzUser, string wzPassword) => throw new NotSupportedException();

        public void SetLocalSource(string wzPackageOrContainerId, string wzPayloadId, string wzPath) => throw new NotSupportedException();

        public void SetUpdate(string wzLocalSource, string wzDownloadSource, long qwValue, UpdateHashType hashType, byte[] rgbHash, int cbHash) => throw new NotSupportedException();

        private void SetVariable(string name, string value)
        {
            _variables[name] = value;
            Console.WriteLine($"Variable {name} = {value}");
        }

        private static int Copy(string text, StringBuilder target, ref int pcchOut)
        {
            target.Clear().Append(text);
            pcchOut = text.Length;
            return 0;
        }

        /// <summary>Burn calls back from its own thread, not the caller's.</summary>
        private static void Answer(Action callbacks) => Task.Run(callbacks);
    }
}
