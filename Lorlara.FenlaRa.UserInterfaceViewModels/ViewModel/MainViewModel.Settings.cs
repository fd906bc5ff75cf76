/*
 * Provides the settings pages of MainViewModel as bindable properties. Most of them read straight
 * from Settings and write through SetSetting, whose true result means the value changed and
 * triggers raises of the derived error-message and Can properties. The weekly schedule has seven
 * rows kept in 24-hour time and shown in 12- or 24-hour form by the current culture. SNMP
 * discovery state lives only in fields until picked devices are copied into UPS 1 and 2. Community
 * strings and the SMTP password pass through UpsRsa on every read and write. Network work runs on
 * Task.Run so the UI thread is not blocked.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Mail;
using System.Threading.Tasks;
using Lorlara.FenlaRa.CommonLib.Security;
using Lorlara.FenlaRa.Configuration.Data;
using Lorlara.FenlaRa.Configuration.Localization;
using Serilog;

namespace Lorlara.FenlaRa.UserInterfaceViewModels.ViewModel
{
    /// <summary>
    /// The settings pages: shutdown conditions, the schedule, UPS settings with SNMP discovery,
    /// and notifications. Each value is saved as soon as it changes.
    /// </summary>
    public partial class MainViewModel
    {
        /// <summary>
        /// These discovery fields are not part of Settings. Only AddDiscoveredSnmpUps writes a
        /// discovery result into the configuration.
        /// </summary>
        private string _startIpRange;
        private string _endIpRange;
        /// <summary>
        /// This is the community used for scans, and it is also stored as the community of each UPS
        /// added from the scan.
        /// </summary>
        private string _snmpDiscoveryCommunityString = "public";
        /// <summary>
        /// It starts as an empty list, so SnmpUpsCheckChanged can count before any scan has run.
        /// </summary>
        private List<UpsSnmpDiscoveredViewItem> _discoveredUps = new List<UpsSnmpDiscoveredViewItem>();
        private bool _canAddSnmpUps;
        private string _newEmailAddress = string.Empty;
        private string _newEmailAddressError = string.Empty;
        private string _testEmailStatus;

        #region Shutdown conditions

        public int BatteryTimerRemainingValue
        {
            get => Settings.BatteryTimerRemainingValue;
            // SetSetting is given the current value, the new value and a setter. The setters below
            // use its bool result (true when the value changed) to decide whether to raise
            // dependent properties.
            set => SetSetting(Settings.BatteryTimerRemainingValue, value, v => Settings.BatteryTimerRemainingValue = v);
        }

        public int BatteryCapacityValue
        {
            get => Settings.BatteryCapacityValue;
            set => SetSetting(Settings.BatteryCapacityValue, value, v => Settings.BatteryCapacityValue = v);
        }

        public int AfterXMinutesValue
        {
            get => Settings.AfterXMinutesValue;
            set => SetSetting(Settings.AfterXMinutesValue, value, v => Settings.AfterXMinutesValue = v);
        }

        /// <summary>
        /// The four conditions share one string in Settings.ShutdownCondition, and each checkbox is
        /// true only when that string equals its own name, so at most one is checked.
        /// </summary>
        public bool BatteryTimeRemainingChecked { get => ShutdownConditionIs("BatteryTimeRemaining"); set => SetShutdownCondition("BatteryTimeRemaining", value); }

        public bool BatteryCapacityChecked { get => ShutdownConditionIs("BatteryCapacity"); set => SetShutdownCondition("BatteryCapacity", value); }

        public bool AfterXMinutesChecked { get => ShutdownConditionIs("AfterXMinutes"); set => SetShutdownCondition("AfterXMinutes", value); }

        public bool ImmediatelyChecked { get => ShutdownConditionIs("Immediately"); set => SetShutdownCondition("Immediately", value); }

        /// <summary>
        /// False once the UPS answers without a runtime; while nothing is known the choice stays.
        /// </summary>
        public bool AllowUserToSelectBatteryTimeRemainingShutdown =>
            (MultipleUpses ? new[] { MultipleUpsData1, MultipleUpsData2 } : new[] { SingleUpsData })
            .All(ups => ups.UnableToCommunicate || ups.UpsNotCommunicating || ups.RunTimeToEmptyInSeconds.HasValue);

        public bool ShutdownIfAllUpsLosesPower
        {
            get => Settings.ShutdownIfAllUpsLosesPower;
            set => SetSetting(Settings.ShutdownIfAllUpsLosesPower, value, v => Settings.ShutdownIfAllUpsLosesPower = v);
        }

        public bool EnableScriptedShutdown
        {
            get => Settings.EnableScriptedShutdown;
            set
            {
                // Turning scripted shutdown on or off decides whether a missing file counts as an
                // error.
                if (SetSetting(Settings.EnableScriptedShutdown, value, v => Settings.EnableScriptedShutdown = v))
                    RaisePropertyChanged(nameof(ScriptedShutdownFilePathErrorMessage));
            }
        }

        public string ScriptedShutdownFilePath
        {
            get => Settings.ScriptedShutdownFilePath;
            set
            {
                if (SetSetting(Settings.ScriptedShutdownFilePath, value, v => Settings.ScriptedShutdownFilePath = v))
                    RaisePropertyChanged(nameof(ScriptedShutdownFilePathErrorMessage));
            }
        }

        /// <summary>
        /// A message appears only when scripted shutdown is on and a non-blank path names a file
        /// that does not exist. A blank path gives an empty message.
        /// </summary>
        public string ScriptedShutdownFilePathErrorMessage =>
            EnableScriptedShutdown && !string.IsNullOrWhiteSpace(ScriptedShutdownFilePath) && !File.Exists(ScriptedShutdownFilePath)
                ? LocalizerHelper.GetLocalizedString("ViewModelResources.FileNotFound")
                : string.Empty;

        private bool ShutdownConditionIs(string condition) => Settings.ShutdownCondition == condition;

        /// <summary>One condition at a time: checking one clears the others.</summary>
        private void SetShutdownCondition(string condition, bool isChecked)
        {
            // Unchecking is ignored, so the condition only changes when another box is checked.
            // SetSetting raises BatteryTimeRemainingChecked and the three lines after raise the
            // rest, so all four boxes read the new state.
            if (!isChecked || !SetSetting(Settings.ShutdownCondition, condition, v => Settings.ShutdownCondition = v, nameof(BatteryTimeRemainingChecked)))
                return;
            RaisePropertyChanged(nameof(BatteryCapacityChecked));
            RaisePropertyChanged(nameof(AfterXMinutesChecked));
            RaisePropertyChanged(nameof(ImmediatelyChecked));
        }

        #endregion

        #region Scheduled shutdown, Sunday first

        /// <summary>
        /// This is read again on each access, so it follows whatever CurrentCulture is at the time.
        /// </summary>
        private static DateTimeFormatInfo TimeFormat => CultureInfo.CurrentCulture.DateTimeFormat;

        public string TimeSeparator => TimeFormat.TimeSeparator;

        /// <summary>True where the culture writes the time with 12 hours and AM/PM.</summary>
        public bool ShowAmPm => TimeFormat.ShortTimePattern.Contains("h") && !string.IsNullOrEmpty(TimeFormat.AMDesignator);

        /// <summary>
        /// In a 12-hour culture, where ShortTimePattern has a lowercase h as in "h:mm tt", the list
        /// is 12, 01 … 11. Otherwise it is 00 … 23.
        /// </summary>
        public List<string> GetHours() => Enumerable.Range(0, ShowAmPm ? 12 : 24).Select(h => (ShowAmPm && h == 0 ? 12 : h).ToString("00")).ToList();

        public List<string> GetMinutes() => Enumerable.Range(0, 60).Select(m => m.ToString("00")).ToList();

        /// <summary>
        /// Adding 12 modulo 24 switches the half of the day and keeps the clock hour: 9 becomes 21,
        /// and 21 becomes 9. The hour label is raised as well as the AM/PM label, because both are
        /// derived from Hour.
        /// </summary>
        public void ToggleAmPm(short row)
        {
            // The row indexes ScheduledShutdown directly, so it must be 0 to 6.
            var day = Settings.ScheduledShutdown[row];
            day.Hour = (day.Hour + 12) % 24;
            _configuration.Save();
            RaisePropertyChanged($"Day{row}AmPm");
            RaisePropertyChanged($"Day{row}Hour");
        }

        /// <summary>
        /// DayNames begins with Sunday, so row 0 is Sunday and ScheduledShutdown must list its
        /// seven days in that order.
        /// </summary>
        public string Day0Name => TimeFormat.DayNames[0];
        public string Day1Name => TimeFormat.DayNames[1];
        public string Day2Name => TimeFormat.DayNames[2];
        public string Day3Name => TimeFormat.DayNames[3];
        public string Day4Name => TimeFormat.DayNames[4];
        public string Day5Name => TimeFormat.DayNames[5];
        public string Day6Name => TimeFormat.DayNames[6];

        /// <summary>
        /// Hour text from the picker goes through ToHour, which turns it back into a 24-hour value.
        /// </summary>
        public string Day0Hour { get => GetDayHour(0); set => SetDay(0, d => d.Hour = ToHour(d, value)); }
        public string Day1Hour { get => GetDayHour(1); set => SetDay(1, d => d.Hour = ToHour(d, value)); }
        public string Day2Hour { get => GetDayHour(2); set => SetDay(2, d => d.Hour = ToHour(d, value)); }
        public string Day3Hour { get => GetDayHour(3); set => SetDay(3, d => d.Hour = ToHour(d, value)); }
        public string Day4Hour { get => GetDayHour(4); set => SetDay(4, d => d.Hour = ToHour(d, value)); }
        public string Day5Hour { get => GetDayHour(5); set => SetDay(5, d => d.Hour = ToHour(d, value)); }
        public string Day6Hour { get => GetDayHour(6); set => SetDay(6, d => d.Hour = ToHour(d, value)); }

        /// <summary>
        /// Minutes are stored as a number and shown with two digits, so 5 shows as "05".
        /// </summary>
        public string Day0Minutes { get => Day(0).Minutes.ToString("00"); set => SetDay(0, d => d.Minutes = ToMinutes(d, value)); }
        public string Day1Minutes { get => Day(1).Minutes.ToString("00"); set => SetDay(1, d => d.Minutes = ToMinutes(d, value)); }
        public string Day2Minutes { get => Day(2).Minutes.ToString("00"); set => SetDay(2, d => d.Minutes = ToMinutes(d, value)); }
        public string Day3Minutes { get => Day(3).Minutes.ToString("00"); set => SetDay(3, d => d.Minutes = ToMinutes(d, value)); }
        public string Day4Minutes { get => Day(4).Minutes.ToString("00"); set => SetDay(4, d => d.Minutes = ToMinutes(d, value)); }
        public string Day5Minutes { get => Day(5).Minutes.ToString("00"); set => SetDay(5, d => d.Minutes = ToMinutes(d, value)); }
        public string Day6Minutes { get => Day(6).Minutes.ToString("00"); set => SetDay(6, d => d.Minutes = ToMinutes(d, value)); }

        public bool Day0Enabled { get => Day(0).Enabled; set => SetDay(0, d => d.Enabled = value); }
        public bool Day1Enabled { get => Day(1).Enabled; set => SetDay(1, d => d.Enabled = value); }
        public bool Day2Enabled { get => Day(2).Enabled; set => SetDay(2, d => d.Enabled = value); }
        public bool Day3Enabled { get => Day(3).Enabled; set => SetDay(3, d => d.Enabled = value); }
        public bool Day4Enabled { get => Day(4).Enabled; set => SetDay(4, d => d.Enabled = value); }
        public bool Day5Enabled { get => Day(5).Enabled; set => SetDay(5, d => d.Enabled = value); }
        public bool Day6Enabled { get => Day(6).Enabled; set => SetDay(6, d => d.Enabled = value); }

        public bool Day0RepeatEnabled { get => Day(0).RepeatEnabled; set => SetDay(0, d => d.RepeatEnabled = value); }
        public bool Day1RepeatEnabled { get => Day(1).RepeatEnabled; set => SetDay(1, d => d.RepeatEnabled = value); }
        public bool Day2RepeatEnabled { get => Day(2).RepeatEnabled; set => SetDay(2, d => d.RepeatEnabled = value); }
        public bool Day3RepeatEnabled { get => Day(3).RepeatEnabled; set => SetDay(3, d => d.RepeatEnabled = value); }
        public bool Day4RepeatEnabled { get => Day(4).RepeatEnabled; set => SetDay(4, d => d.RepeatEnabled = value); }
        public bool Day5RepeatEnabled { get => Day(5).RepeatEnabled; set => SetDay(5, d => d.RepeatEnabled = value); }
        public bool Day6RepeatEnabled { get => Day(6).RepeatEnabled; set => SetDay(6, d => d.RepeatEnabled = value); }

        public string Day0AmPm => GetDayAmPm(0);
        public string Day1AmPm => GetDayAmPm(1);
        public string Day2AmPm => GetDayAmPm(2);
        public string Day3AmPm => GetDayAmPm(3);
        public string Day4AmPm => GetDayAmPm(4);
        public string Day5AmPm => GetDayAmPm(5);
        public string Day6AmPm => GetDayAmPm(6);

        private ScheduledShutdownDay Day(int row) => Settings.ScheduledShutdown[row];

        /// <summary>
        /// Example in 12-hour mode: a stored 0 shows "12", 13 shows "01" and 12 shows "12". In
        /// 24-hour mode, 13 shows "13".
        /// </summary>
        private string GetDayHour(int row) => (ShowAmPm ? (Day(row).Hour % 12 == 0 ? 12 : Day(row).Hour % 12) : Day(row).Hour).ToString("00");

        /// <summary>
        /// The AM/PM half is taken from the stored 24-hour value: 12 to 23 are PM.
        /// </summary>
        private string GetDayAmPm(int row) => Day(row).Hour >= 12 ? TimeFormat.PMDesignator : TimeFormat.AMDesignator;

        /// <summary>The 24-hour value of an hour picked from GetHours; the AM/PM half is kept.</summary>
        private int ToHour(ScheduledShutdownDay day, string text)
        {
            // Text that is not a number leaves the hour unchanged.
            if (!int.TryParse(text, out var hour))
                return day.Hour;
            // In 12-hour mode the picked hour keeps the stored half of the day. With a stored 15
            // (PM), picking "12" gives 0 + 12 = 12, and picking "03" gives 15. With a stored 9
            // (AM), picking "12" gives 0.
            return ShowAmPm ? hour % 12 + (day.Hour >= 12 ? 12 : 0) : hour;
        }

        /// <summary>
        /// Unparseable text keeps the current minutes. A parsed value is stored as it is.
        /// </summary>
        private static int ToMinutes(ScheduledShutdownDay day, string text) => int.TryParse(text, out var minutes) ? minutes : day.Minutes;

        /// <summary>Changes one day, saves, and raises that day's properties.</summary>
        private void SetDay(int row, Action<ScheduledShutdownDay> change)
        {
            var day = Day(row);
            // A snapshot of all four fields lets a no-op change skip both the save and the
            // notifications.
            var before = (day.Hour, day.Minutes, day.Enabled, day.RepeatEnabled);
            change(day);
            if (before == (day.Hour, day.Minutes, day.Enabled, day.RepeatEnabled))
                return;
            _configuration.Save();
            // AmPm is raised too, since a new hour can move the row across noon.
            foreach (var name in new[] { "Hour", "Minutes", "Enabled", "RepeatEnabled", "AmPm" })
                RaisePropertyChanged($"Day{row}{name}");
        }

        #endregion

        #region UPS settings

        public string MasterServerHostName
        {
            get => Settings.MasterServerHostName;
            set
            {
                // The test button depends on there being a host name.
                if (SetSetting(Settings.MasterServerHostName, value, v => Settings.MasterServerHostName = v))
                    RaisePropertyChanged(nameof(CanRunTestConnection));
            }
        }

        public bool ShutdownIfMasterFenlaRaIsOffline
        {
            get => Settings.ShutdownIfMasterFenlaRaIsOffline;
            set
            {
                // The offline time limit can only be set while this option is on.
                if (SetSetting(Settings.ShutdownIfMasterFenlaRaIsOffline, value, v => Settings.ShutdownIfMasterFenlaRaIsOffline = v))
                    RaisePropertyChanged(nameof(CanSpecifyMasterOfflineMaxTime));
            }
        }

        public int MasterFenlaRaOfflineMaxTimeInSeconds
        {
            get => Settings.MasterFenlaRaOfflineMaxTimeInSeconds;
            set => SetSetting(Settings.MasterFenlaRaOfflineMaxTimeInSeconds, value, v => Settings.MasterFenlaRaOfflineMaxTimeInSeconds = v);
        }

        /// <summary>
        /// These Can flags gate which UPS-setting controls are enabled. RaiseUpsSettingsFlags
        /// raises them together.
        /// </summary>
        public bool CanCheckMasterOfflineMaxTime => GetDataFromMasterFenlaRa;

        public bool CanSpecifyMasterOfflineMaxTime => GetDataFromMasterFenlaRa && ShutdownIfMasterFenlaRaIsOffline;

        public bool CanRunTestConnection => GetDataFromMasterFenlaRa && !string.IsNullOrWhiteSpace(MasterServerHostName);

        public bool IntegrateWithOtherAltariaSoftware
        {
            get => Settings.IntegrateWithOtherAltariaSoftware;
            set => SetSetting(Settings.IntegrateWithOtherAltariaSoftware, value, v => Settings.IntegrateWithOtherAltariaSoftware = v);
        }

        public string AltariaSoftwareDeviceId
        {
            get => Settings.AltariaSoftwareDeviceId;
            set => SetSetting(Settings.AltariaSoftwareDeviceId, value, v => Settings.AltariaSoftwareDeviceId = v);
        }

        public string SnmpUps1HostName { get => SnmpUps(0).HostName; set => SetSnmpUpsHost(0, value); }

        public string SnmpUps2HostName { get => SnmpUps(1).HostName; set => SetSnmpUpsHost(1, value); }

        public string SnmpUps1CommunityString { get => GetCommunity(0); set => SetCommunity(0, value); }

        public string SnmpUps2CommunityString { get => GetCommunity(1); set => SetCommunity(1, value); }

        /// <summary>
        /// Clearing the port stores 161.
        /// </summary>
        public int? SnmpUps1Port { get => SnmpUps(0).Port; set => SetSetting(SnmpUps(0).Port, value ?? 161, v => SnmpUps(0).Port = v); }

        public int? SnmpUps2Port { get => SnmpUps(1).Port; set => SetSetting(SnmpUps(1).Port, value ?? 161, v => SnmpUps(1).Port = v); }

        /// <summary>UPS 2 must not be UPS 1 again.</summary>
        public string SnmpUps2HostNameErrorMessage =>
            !string.IsNullOrWhiteSpace(SnmpUps2HostName) && string.Equals(SnmpUps1HostName?.Trim(), SnmpUps2HostName.Trim(), StringComparison.OrdinalIgnoreCase)
                ? LocalizerHelper.GetLocalizedString("ViewModelResources.SameAsUps1")
                : null;

        /// <summary>
        /// UPS 1 can only be tested when SNMP is the data source and a host name is set.
        /// </summary>
        public bool CanTestUps1 => GetDataFromSnmp && !string.IsNullOrWhiteSpace(SnmpUps1HostName);

        public bool CanTestUps2 => GetDataFromSnmp && !string.IsNullOrWhiteSpace(SnmpUps2HostName);

        public int? SnmpTimeoutMilliseconds
        {
            get => Settings.ServerConnection.SnmpConnection.SnmpTimeoutMilliseconds;
            // A cleared timeout is stored as 1.
            set => SetSetting(Settings.ServerConnection.SnmpConnection.SnmpTimeoutMilliseconds, value ?? 1, v => Settings.ServerConnection.SnmpConnection.SnmpTimeoutMilliseconds = v);
        }

        /// <summary>
        /// The SNMP test runs on the thread pool, so the UI stays responsive while it waits for an
        /// answer.
        /// </summary>
        public Task<bool> TestUps1() => Task.Run(() => _snmpProcessor.TestSnmpConnection(SnmpUps(0)));

        public Task<bool> TestUps2() => Task.Run(() => _snmpProcessor.TestSnmpConnection(SnmpUps(1)));

        /// <summary>True when the master FenlaRa answers with its UPS list.</summary>
        public bool PingMasterFenlaRa()
        {
            // Any exception from ReadMasterUpses counts as no answer. It is logged and false is
            // returned.
            try
            {
                ReadMasterUpses();
                return true;
            }
            catch (Exception error)
            {
                Log.ForContext<MainViewModel>().Warning(error, "The master FenlaRa {Host} does not answer", MasterServerHostName);
                return false;
            }
        }

        /// <summary>UPS 1 and 2 are the first two configured SNMP UPSes.</summary>
        private void EnsureSnmpUpses()
        {
            // SnmpUps(0) and SnmpUps(1) index the list directly and throw on a shorter list, so
            // this pads it with empty entries up to two.
            while (Settings.ServerConnection.SnmpConnection.SnmpUpses.Count < 2)
                Settings.ServerConnection.SnmpConnection.SnmpUpses.Add(new SnmpUpsConfigItem());
        }

        private SnmpUpsConfigItem SnmpUps(int index) => Settings.ServerConnection.SnmpConnection.SnmpUpses[index];

        private void SetSnmpUpsHost(int index, string hostName)
        {
            // The property name is built from the index, so index 0 raises SnmpUps1HostName and
            // index 1 raises SnmpUps2HostName.
            if (!SetSetting(SnmpUps(index).HostName, hostName, v => SnmpUps(index).HostName = v, $"SnmpUps{index + 1}HostName"))
                return;
            // Either host can make or break the same-as-UPS-1 check, so the message is raised for
            // both.
            RaisePropertyChanged(nameof(SnmpUps2HostNameErrorMessage));
            RaisePropertyChanged(index == 0 ? nameof(CanTestUps1) : nameof(CanTestUps2));
        }

        private string GetCommunity(int index)
        {
            try
            {
                // An empty stored value reads as null. Anything else is decrypted.
                return string.IsNullOrEmpty(SnmpUps(index).PublicCommunityString) ? null : UpsRsa.Decrypt(SnmpUps(index).PublicCommunityString);
            }
            catch (Exception error)
            {
                // A stored value that cannot be decrypted reads as null rather than throwing, and
                // a warning is logged.
                Log.ForContext<MainViewModel>().Warning(error, "The stored community string of UPS {Index} cannot be read", index + 1);
                return null;
            }
        }

        private void SetCommunity(int index, string community)
        {
            // Comparing with the decrypted text means setting the same community again neither
            // encrypts nor saves anything.
            if (community == GetCommunity(index))
                return;
            SnmpUps(index).PublicCommunityString = UpsRsa.Encrypt(community);
            _configuration.Save();
            RaisePropertyChanged($"SnmpUps{index + 1}CommunityString");
        }

        /// <summary>
        /// This raises every Can flag of the UPS settings at once.
        /// </summary>
        private void RaiseUpsSettingsFlags()
        {
            RaisePropertyChanged(nameof(CanCheckMasterOfflineMaxTime));
            RaisePropertyChanged(nameof(CanSpecifyMasterOfflineMaxTime));
            RaisePropertyChanged(nameof(CanRunTestConnection));
            RaisePropertyChanged(nameof(CanTestUps1));
            RaisePropertyChanged(nameof(CanTestUps2));
        }

        #endregion

        #region SNMP discovery

        public string StartIpRange
        {
            get => _startIpRange;
            set
            {
                // Set returns true only on a change. Either end can move the end-before-start
                // check, so all three range properties are raised.
                if (Set(ref _startIpRange, value))
                    RaiseIpRangeChanged();
            }
        }

        public string EndIpRange
        {
            get => _endIpRange;
            set
            {
                if (Set(ref _endIpRange, value))
                    RaiseIpRangeChanged();
            }
        }

        /// <summary>
        /// A blank address is not an error, and only non-blank text that fails ParseIpv4 gets a
        /// message.
        /// </summary>
        public string StartIpRangeErrorMessage => IpAddressError(StartIpRange);

        /// <summary>The end must be an address at or after the start.</summary>
        public string EndIpRangeErrorMessage =>
            IpAddressError(EndIpRange) ?? (ParseIpv4(StartIpRange) is long start && ParseIpv4(EndIpRange) < start
                ? LocalizerHelper.GetLocalizedString("ViewModelResources.EndBeforeStart")
                : null);

        /// <summary>
        /// Both ends must parse, and the end must not come before the start.
        /// </summary>
        public bool CanScanIpRange => ParseIpv4(StartIpRange).HasValue && ParseIpv4(EndIpRange).HasValue && EndIpRangeErrorMessage == null;

        public string SnmpDiscoveryCommunityString
        {
            get => _snmpDiscoveryCommunityString;
            set => Set(ref _snmpDiscoveryCommunityString, value);
        }

        public List<UpsSnmpDiscoveredViewItem> DiscoveredUps
        {
            get => _discoveredUps;
            set => Set(ref _discoveredUps, value);
        }

        public bool CanAddSnmpUps
        {
            get => _canAddSnmpUps;
            set => Set(ref _canAddSnmpUps, value);
        }

        /// <summary>
        /// Scans the address range. True when the scan cannot run, which closes the dialog; false
        /// when DiscoveredUps holds the result.
        /// </summary>
        public async Task<bool> StartScan()
        {
            try
            {
                // The scan runs on a worker thread with the typed range, the discovery community
                // and the configured server connection.
                var found = await Task.Run(() => _snmpProcessor.DiscoverUpsDevices(StartIpRange, EndIpRange, SnmpDiscoveryCommunityString, Settings.ServerConnection));
                DiscoveredUps = found.OrderBy(ups => ParseIpv4(ups.IpAddress))
                    .Select(ups => new UpsSnmpDiscoveredViewItem { IpAddress = ups.IpAddress, Model = ups.Model, SerialNumber = ups.SerialNumber }).ToList();
                // A new list resets the picks, so CanAddSnmpUps is worked out again.
                SnmpUpsCheckChanged();
                return false;
            }
            catch (Exception error)
            {
                // Any failure is logged and reported as true, the value that closes the dialog.
                Log.ForContext<MainViewModel>().Error(error, "SNMP discovery failed");
                return true;
            }
        }

        /// <summary>One or two picked UPSes can be added.</summary>
        public void SnmpUpsCheckChanged()
        {
            // With none or three or more picked, the add button is disabled.
            var selected = DiscoveredUps.Count(ups => ups.Selected);
            CanAddSnmpUps = selected >= 1 && selected <= 2;
        }

        /// <summary>The picked UPSes become UPS 1 and UPS 2, in that order.</summary>
        public void AddDiscoveredSnmpUps()
        {
            // The first picked UPS in list order becomes UPS 1 and the second becomes UPS 2. With
            // one pick, UPS 2 is left as it was.
            var index = 0;
            foreach (var ups in DiscoveredUps.Where(ups => ups.Selected).Take(2))
            {
                // This goes through the same setters as manual entry, so each change is saved and
                // its dependent properties are raised.
                SetSnmpUpsHost(index, ups.IpAddress);
                SetCommunity(index, SnmpDiscoveryCommunityString);
                // Added devices always get port 161.
                if (index == 0)
                    SnmpUps1Port = 161;
                else
                    SnmpUps2Port = 161;
                index++;
            }
        }

        /// <summary>
        /// These are the properties that depend on the two range ends.
        /// </summary>
        private void RaiseIpRangeChanged()
        {
            RaisePropertyChanged(nameof(StartIpRangeErrorMessage));
            RaisePropertyChanged(nameof(EndIpRangeErrorMessage));
            RaisePropertyChanged(nameof(CanScanIpRange));
        }

        /// <summary>
        /// Blank text or a parseable address gives null. Other text gives the localized
        /// invalid-address message.
        /// </summary>
        private static string IpAddressError(string text) =>
            string.IsNullOrWhiteSpace(text) || ParseIpv4(text).HasValue ? null : LocalizerHelper.GetLocalizedString("ViewModelResources.InvalidIpAddress");

        private static long? ParseIpv4(string text)
        {
            // Null text gives null parts and therefore no address.
            var parts = text?.Trim().Split('.');
            if (parts == null || parts.Length != 4 || !parts.All(p => byte.TryParse(p, out _)))
                return null;
            return parts.Aggregate(0L, (number, p) => (number << 8) | byte.Parse(p));
        }

        #endregion

        #region Notifications

        public string SmtpServerAddress
        {
            // A missing setting reads as an empty string, so the bound text box never receives
            // null.
            get => Settings.SmtpServerAddress ?? string.Empty;
            set => SetSetting(Settings.SmtpServerAddress, value, v => Settings.SmtpServerAddress = v);
        }

        public string SenderEmailAddress
        {
            get => Settings.SenderEmailAddress ?? string.Empty;
            set
            {
                // The error message follows every change of the address.
                if (SetSetting(Settings.SenderEmailAddress, value, v => Settings.SenderEmailAddress = v))
                    RaisePropertyChanged(nameof(SenderEmailAddressErrorMessage));
            }
        }

        /// <summary>
        /// A blank sender address is not shown as an error. SendTestEmailCommandCanExecute still
        /// requires a valid one.
        /// </summary>
        public string SenderEmailAddressErrorMessage =>
            string.IsNullOrWhiteSpace(SenderEmailAddress) || IsEmailAddress(SenderEmailAddress) ? string.Empty : LocalizerHelper.GetLocalizedString("ViewModelResources.InvalidEmailAddress");

        public string SenderName
        {
            get => Settings.SenderName;
            set => SetSetting(Settings.SenderName, value, v => Settings.SenderName = v);
        }

        public bool UseCustomSmtpPort
        {
            get => Settings.UseCustomSmtpPort;
            set
            {
                if (SetSetting(Settings.UseCustomSmtpPort, value, v => Settings.UseCustomSmtpPort = v))
                    RaisePropertyChanged(nameof(UseStandardSmtpPort));
            }
        }

        /// <summary>
        /// The standard and custom radio buttons share one setting, and this property is its
        /// negation.
        /// </summary>
        public bool UseStandardSmtpPort
        {
            get => !UseCustomSmtpPort;
            set => UseCustomSmtpPort = !value;
        }

        public int? CustomSmtpServerPort
        {
            get => Settings.CustomSmtpServerPort;
            set => SetSetting(Settings.CustomSmtpServerPort, value, v => Settings.CustomSmtpServerPort = v);
        }

        /// <summary>The usual port of the connection type: 587 for TLS, 465 for SSL, 25 without.</summary>
        public int StandardSmtpPort => SmtpConnectionTypeSsl ? 465 : SmtpConnectionTypeTls ? 587 : 25;

        /// <summary>
        /// The connection type is a single string, and each of the three radio buttons is true when
        /// the string matches its name.
        /// </summary>
        public bool SmtpConnectionTypeTls { get => Settings.SmtpConnectionType == "Tls"; set => SetSmtpConnectionType("Tls", value); }

        public bool SmtpConnectionTypeSsl { get => Settings.SmtpConnectionType == "Ssl"; set => SetSmtpConnectionType("Ssl", value); }

        public bool SmtpConnectionTypeNone { get => Settings.SmtpConnectionType == "None"; set => SetSmtpConnectionType("None", value); }

        public bool UseAuthentication
        {
            get => Settings.UseAuthentication;
            set => SetSetting(Settings.UseAuthentication, value, v => Settings.UseAuthentication = v);
        }

        public string SmtpAccountName
        {
            get => Settings.SmtpAccountName ?? string.Empty;
            set => SetSetting(Settings.SmtpAccountName, value, v => Settings.SmtpAccountName = v);
        }

        /// <summary>Stored encrypted.</summary>
        public string SmtpAccountPassword
        {
            // The password is kept only encrypted. An empty stored value reads as an empty string.
            get => string.IsNullOrEmpty(Settings.SmtpAccountPassword) ? string.Empty : UpsRsa.Decrypt(Settings.SmtpAccountPassword);
            set
            {
                // Comparing with the decrypted password skips encrypting and saving when the text
                // has not changed.
                if (value == SmtpAccountPassword)
                    return;
                // An empty password is stored as null rather than encrypted.
                Settings.SmtpAccountPassword = string.IsNullOrEmpty(value) ? null : UpsRsa.Encrypt(value);
                _configuration.Save();
                RaisePropertyChanged();
            }
        }

        public bool EnableEmailAlertUpsOnBattery
        {
            get => Settings.EnableEmailAlertUpsOnBattery;
            set => SetSetting(Settings.EnableEmailAlertUpsOnBattery, value, v => Settings.EnableEmailAlertUpsOnBattery = v);
        }

        public bool EnableEmailAlertLowBattery
        {
            get => Settings.EnableEmailAlertLowBattery;
            set => SetSetting(Settings.EnableEmailAlertLowBattery, value, v => Settings.EnableEmailAlertLowBattery = v);
        }

        public bool EnableEmailAlertShutdownBegins
        {
            get => Settings.EnableEmailAlertShutdownBegins;
            set => SetSetting(Settings.EnableEmailAlertShutdownBegins, value, v => Settings.EnableEmailAlertShutdownBegins = v);
        }

        public int UpsOnBatteryDelayBeforeSendingSeconds
        {
            get => Settings.UpsOnBatteryDelayBeforeSendingSeconds;
            set => SetSetting(Settings.UpsOnBatteryDelayBeforeSendingSeconds, value, v => Settings.UpsOnBatteryDelayBeforeSendingSeconds = v);
        }

        /// <summary>
        /// This is the same list object as the setting. Add and Remove change the configuration
        /// directly, which is why callers save and raise EmailAddresses themselves.
        /// </summary>
        public List<string> EmailAddresses => Settings.EmailAddresses;

        public string NewEmailAddress
        {
            get => _newEmailAddress;
            set
            {
                // Typing a new address clears the error from the last attempt.
                if (Set(ref _newEmailAddress, value))
                    NewEmailAddressError = string.Empty;
            }
        }

        public string NewEmailAddressError
        {
            get => _newEmailAddressError;
            set => Set(ref _newEmailAddressError, value);
        }

        public string TestEmailStatus
        {
            get => _testEmailStatus;
            set => Set(ref _testEmailStatus, value);
        }

        /// <summary>Adds NewEmailAddress to the recipients unless it is invalid or already there.</summary>
        public void AddEmailAddress()
        {
            // Surrounding spaces are dropped before validating and storing.
            var address = NewEmailAddress?.Trim();
            if (!IsEmailAddress(address))
            {
                NewEmailAddressError = LocalizerHelper.GetLocalizedString("ViewModelResources.InvalidEmailAddress");
                return;
            }

            // Duplicates are checked without regard to case, so a differently cased copy of a
            // stored address is rejected.
            if (EmailAddresses.Contains(address, StringComparer.OrdinalIgnoreCase))
            {
                NewEmailAddressError = LocalizerHelper.GetLocalizedString("ViewModelResources.DuplicateEmailAddress");
                return;
            }

            EmailAddresses.Add(address);
            _configuration.Save();
            // Clearing the input also clears its error, through the NewEmailAddress setter.
            NewEmailAddress = string.Empty;
            RaisePropertyChanged(nameof(EmailAddresses));
        }

        public void DeleteNotificationEmailAddress(string emailAddress)
        {
            // Remove matches exactly and case-sensitively. When nothing is removed, nothing is
            // saved or raised.
            if (EmailAddresses.Remove(emailAddress))
            {
                _configuration.Save();
                RaisePropertyChanged(nameof(EmailAddresses));
            }
        }

        /// <summary>
        /// Sending needs a server, a valid sender address and at least one recipient.
        /// </summary>
        public bool SendTestEmailCommandCanExecute() =>
            !string.IsNullOrWhiteSpace(SmtpServerAddress) && IsEmailAddress(SenderEmailAddress) && EmailAddresses.Count > 0;

        /// <summary>
        /// Sends a test message to every recipient off the UI thread; TestEmailStatus tells how it went.
        /// </summary>
        public void SendTestEmailCommandExecuted()
        {
            // The status is set on the calling thread before the worker starts, so the UI shows
            // that sending is in progress at once.
            TestEmailStatus = LocalizerHelper.GetLocalizedString("ViewModelResources.TestEmail.Sending");
            Task.Run(() =>
            {
                try
                {
                    // The custom port is used only when custom is chosen and a value is set.
                    // Otherwise the standard port applies, for example 587 with TLS.
                    using (var client = new SmtpClient(SmtpServerAddress.Trim(), UseCustomSmtpPort ? CustomSmtpServerPort ?? StandardSmtpPort : StandardSmtpPort))
                    using (var message = new MailMessage { From = new MailAddress(SenderEmailAddress, SenderName) })
                    {
                        // SmtpClient has one switch for encryption, so both TLS and SSL set it and
                        // only None leaves it off.
                        client.EnableSsl = !SmtpConnectionTypeNone;
                        // SmtpClient.Timeout is in milliseconds, so a send gives up after 15
                        // seconds.
                        client.Timeout = 15000;
                        if (UseAuthentication)
                            client.Credentials = new NetworkCredential(SmtpAccountName, SmtpAccountPassword);
                        EmailAddresses.ForEach(message.To.Add);
                        message.Subject = LocalizerHelper.GetLocalizedString("ViewModelResources.TestEmail.Subject");
                        message.Body = LocalizerHelper.GetLocalizedString("ViewModelResources.TestEmail.Body");
                        client.Send(message);
                    }

                    // The status change is posted back to the UI thread, because this code runs on
                    // a worker thread.
                    RunOnUiThread(() => TestEmailStatus = LocalizerHelper.GetLocalizedString("ViewModelResources.TestEmail.Sent"));
                }
                catch (Exception error)
                {
                    Log.ForContext<MainViewModel>().Error(error, "The test e-mail could not be sent");
                    // The failure text includes the exception message as the named parameter
                    // "error".
                    RunOnUiThread(() => TestEmailStatus = LocalizerHelper.GetLocalizedStringNamedParms("ViewModelResources.TestEmail.Failed", "error", error.Message));
                }
            });
        }

        /// <summary>One connection type at a time.</summary>
        private void SetSmtpConnectionType(string type, bool isChecked)
        {
            // As with the shutdown conditions, unchecking is ignored. Tls is raised through
            // SetSetting and the others after. StandardSmtpPort changes with the type, so it is
            // raised too.
            if (!isChecked || !SetSetting(Settings.SmtpConnectionType, type, v => Settings.SmtpConnectionType = v, nameof(SmtpConnectionTypeTls)))
                return;
            RaisePropertyChanged(nameof(SmtpConnectionTypeSsl));
            RaisePropertyChanged(nameof(SmtpConnectionTypeNone));
            RaisePropertyChanged(nameof(StandardSmtpPort));
        }

        private static bool IsEmailAddress(string text)
        {
            try
            {
                // The parsed address must equal the trimmed text, so a display name with the
                // address in angle brackets is rejected even though MailAddress accepts it.
                return !string.IsNullOrWhiteSpace(text) && new MailAddress(text).Address == text.Trim();
            }
            catch (FormatException)
            {
                // MailAddress throws FormatException for text it cannot parse, and that counts as
                // invalid.
                return false;
            }
        }

        #endregion
    }
}
