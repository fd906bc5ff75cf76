using System;
using System.Globalization;
using System.IO;
using System.Threading;
using System.Xml.Serialization;
using Lorlara.FenlaRa.Configuration.Data;

namespace Lorlara.FenlaRa.Configuration
{
    /// <summary>
    /// Loads the program's settings from one file in the data folder and saves them back. A
    /// missing file gives the defaults.
    /// </summary>
    public class ConfigurationClient : IDisposable
    {
        /// <summary>Names another data folder, for runs and tests.</summary>
        public const string DataFolderVariable = "FENLARA_DATA_FOLDER";

        private readonly bool _readOnly;

        /// <param name="readOnly">True when the settings are only read, as at start-up; Save then writes nothing.</param>
        public ConfigurationClient(bool readOnly)
        {
            _readOnly = readOnly;
            Settings = Load();
            while (Settings.ScheduledShutdown.Count < 7)
                Settings.ScheduledShutdown.Add(new ScheduledShutdownDay());
        }

        public static string DataFolder =>
            Environment.GetEnvironmentVariable(DataFolderVariable) is string folder && folder.Length > 0
                ? folder
                : Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData), "Altaria", "FenlaRa");

        public static string SettingsFile => Path.Combine(DataFolder, "FenlaRaSettings.xml");

        public FenlaRaSettings Settings { get; }

        public void Save()
        {
            if (_readOnly)
                return;
            Directory.CreateDirectory(DataFolder);
            var temporary = SettingsFile + ".tmp";
            using (var stream = File.Create(temporary))
            {
                new XmlSerializer(typeof(FenlaRaSettings)).Serialize(stream, Settings);
            }

            if (File.Exists(SettingsFile))
                File.Delete(SettingsFile);
            File.Move(temporary, SettingsFile);
        }

        /// <summary>
        /// Sets this thread's and new threads' culture from the stored culture name, if there is one.
        /// </summary>
        public void OverrideCultureIfSpecified()
        {
            if (string.IsNullOrWhiteSpace(Settings.CultureName))
                return;
            var culture = CultureInfo.GetCultureInfo(Settings.CultureName);
            CultureInfo.DefaultThreadCurrentCulture = culture;
            CultureInfo.DefaultThreadCurrentUICulture = culture;
            Thread.CurrentThread.CurrentCulture = culture;
            Thread.CurrentThread.CurrentUICulture = culture;
        }

        public void Dispose()
        {
        }

        private static FenlaRaSettings Load()
        {
            if (!File.Exists(SettingsFile))
                return new FenlaRaSettings();
            using (var stream = File.OpenRead(SettingsFile))
            {
                return (FenlaRaSettings)new XmlSerializer(typeof(FenlaRaSettings)).Deserialize(stream);
            }
        }
    }
}
