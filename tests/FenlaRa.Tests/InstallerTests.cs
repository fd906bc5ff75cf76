using System.Diagnostics;
using System.IO;
using System.Threading.Tasks;
using Xunit;

namespace FenlaRa.Tests
{
    /// <summary>
    /// CustomBootstrapperApplication run by the stand-in Burn engine of stubs/BurnHost, under
    /// Xvfb; xdotool answers the dialogs as a user would.
    /// </summary>
    public class InstallerTests
    {
        private static (int ExitCode, string Log) RunSetup(string arguments, string dialogTitle = null)
        {
            var net48 = Path.GetDirectoryName(typeof(InstallerTests).Assembly.Location);
            // The configuration folder is taken from the test's own output path: for
            // ".../bin/Debug/net48" the parent's name is "Debug", so the BurnHost built in the
            // same configuration is started.
            var burnHost = Path.Combine(TestData.RepositoryFolder, "stubs", "BurnHost", "bin", Path.GetFileName(Path.GetDirectoryName(net48)), "net48", "BurnHost.exe");
            using (var setup = Process.Start(new ProcessStartInfo("mono", $"\"{burnHost}\" {arguments}") { UseShellExecute = false, RedirectStandardOutput = true }))
            {
                // Output is read asynchronously before any wait, so a full pipe cannot block setup
                // while the test waits for it to exit.
                var log = setup.StandardOutput.ReadToEndAsync();
                if (dialogTitle != null)
                {
                    // --sync waits until a window with that exact title (anchored by ^ and $)
                    // exists; the first match is used.
                    var window = Xdotool($"search --sync --name \"^{dialogTitle}$\"").Split('\n')[0];
                    // A dialog that is mapped but not yet taking keys loses the first press.
                    for (var press = 0; press < 10 && !setup.HasExited; press++)
                    {
                        Xdotool($"windowfocus --sync {window} key Return");
                        setup.WaitForExit(2000);
                    }
                }

                Assert.True(setup.WaitForExit(30000), "setup did not quit");
                return (setup.ExitCode, log.Result);
            }
        }

        private static string Xdotool(string arguments)
        {
            using (var xdotool = Process.Start(new ProcessStartInfo("xdotool", arguments) { UseShellExecute = false, RedirectStandardOutput = true }))
            {
                var output = xdotool.StandardOutput.ReadToEnd();
                Assert.True(xdotool.WaitForExit(20000));
                return output.Trim();
            }
        }

        [Fact]
        public void QuietInstallPlansAppliesAndHandsOnTheOptions()
        {
            var (exitCode, log) = RunSetup("-net1=127.0.0.1 -c1=public /quiet");

            Assert.Equal(0, exitCode);
            // The parsed options reach the engine as a variable holding their serialized XML, so
            // the Net1 element is visible in the log.
            Assert.Contains("Variable CommandLineOptions = ", log);
            Assert.Contains("<Net1>127.0.0.1</Net1>", log);
            Assert.Contains("Plan Install", log);
            Assert.Contains("Apply", log);
        }

        [Fact]
        public void AnUnknownCultureLeavesSetupInItsOwnCulture()
        {
            var (exitCode, log) = RunSetup("-culture=xx-notaculture -net1=127.0.0.1 /quiet");

            Assert.Equal(0, exitCode);
            Assert.Contains("Plan Install", log);
            // The unknown culture is not an error: setup plans the install and quits with 0.
            Assert.Contains("Quit 0", log);
        }

        [Fact]
        public void UninstallGoesOnDespiteABadOption()
        {
            var (exitCode, log) = RunSetup("/uninstall -p1=0 /quiet");

            Assert.Equal(0, exitCode);
            Assert.Contains("Plan Uninstall", log);
            // An uninstall still plans even though -p1=0 is invalid, and sets no variable.
            Assert.DoesNotContain("Variable", log);
        }

        [Fact]
        public void ABadOptionShowsItsErrorAndQuits()
        {
            var (exitCode, log) = RunSetup("-p1=0", "FenlaRa Setup");

            Assert.Equal(0, exitCode);
            // The error dialog is answered with Return, and setup quits with 0 before planning
            // anything.
            Assert.DoesNotContain("Plan", log);
        }

        [Fact]
        public void HelpIsShownForTheQuestionMark()
        {
            var (exitCode, log) = RunSetup("/?", "FenlaRa Setup Help");

            Assert.Equal(0, exitCode);
            Assert.DoesNotContain("Plan", log);
        }
    }
}
