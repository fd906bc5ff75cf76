using System;
using System.IO;
using Lorlara.FenlaRa.Configuration;
using Xunit;

namespace FenlaRa.Tests
{
    /// <summary>
    /// Points the program's data folder at a new temporary folder; tests that use it share one
    /// collection so that they do not run at the same time.
    /// </summary>
    internal static class TestData
    {
        static TestData()
        {
            Folder = Path.Combine(Path.GetTempPath(), "FenlaRaTests-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(Folder);
            Environment.SetEnvironmentVariable(ConfigurationClient.DataFolderVariable, Folder);
        }

        public static string Folder { get; }

        /// <summary>The checkout, for the stand-ins under stubs/.</summary>
        public static string RepositoryFolder
        {
            get
            {
                var folder = Path.GetDirectoryName(typeof(TestData).Assembly.Location);
                while (!Directory.Exists(Path.Combine(folder, "stubs")))
                    folder = Path.GetDirectoryName(folder);
                return folder;
            }
        }

        /// <summary>Starts from no settings file.</summary>
        public static void Reset()
        {
            if (File.Exists(ConfigurationClient.SettingsFile))
                File.Delete(ConfigurationClient.SettingsFile);
        }
    }

    [CollectionDefinition("Data", DisableParallelization = true)]
    public class DataCollection
    {
    }
}
