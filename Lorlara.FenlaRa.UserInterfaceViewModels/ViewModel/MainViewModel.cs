/*
 * Keeps the window's UPS panels and log views in step with the stored settings and the UPS
 * readings. A thread-pool timer calls Poll every 3000 ms. Poll reads the UPS list for the current
 * mode (HID over USB, SNMP, or a master FenlaRa over HTTPS) and hands it to ShowUpses on the main
 * window's thread. ShowUpses copies each reading into a bound UpsData, raises notifications when
 * something changes and appends to the data log. Each settings-backed property goes through
 * SetSetting, which saves at once. _lastReadings and _masterAnswering hold the previous poll's
 * state and are reset when the mode changes.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;
using System.Threading;
using System.Windows.Forms;
using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.Messaging;
using Lorlara.FenlaRa.Configuration;
using Lorlara.FenlaRa.Configuration.Data;
using Lorlara.FenlaRa.Configuration.Localization;
using Lorlara.FenlaRa.Contracts.Data;
using Lorlara.FenlaRa.Contracts.Data.MessageNotifications;
using Lorlara.FenlaRa.HidProcessor.Processor;
using Lorlara.FenlaRa.SnmpProcessor;
using Lorlara.FenlaRa.UpsLogging;
using Lorlara.FenlaRa.UpsLogging.Reading;
using Lorlara.FenlaRa.UserInterfaceViewModels.Messages;
using Serilog;

namespace Lorlara.FenlaRa.UserInterfaceViewModels.ViewModel
{
    /// <summary>
    /// The program's one view model: it loads every setting through ConfigurationClient, saves
    /// each change at once, and polls the UPSes of the current mode on a timer.
    /// </summary>
    public partial class MainViewModel : ViewModelBase, IDisposable
    {
        /// <summary>
        /// Stored in Settings.Mode by name and parsed back by CurrentMode; the name also ends the
        /// localization key in UnableToCommunicateMessage, so renaming a member changes both.
        /// </summary>
        public enum Mode
        {
            Usb,
            MasterFenlaRa,
            Snmp
        }

        /// <summary>How often the UPS data is read.</summary>
        public const int PollIntervalMilliseconds = 3000;

        /// <summary>
        /// Owns the Settings object that every setting property reads and writes; disposed in
        /// Dispose.
        /// </summary>
        private readonly ConfigurationClient _configuration = new ConfigurationClient(false);
        private readonly UpsSnmpProcessor _snmpProcessor = new UpsSnmpProcessor();
        private readonly System.Threading.Timer _pollTimer;
        /// <summary>
        /// Time of the last data log write per UpsId; WriteDataLog uses it to keep writes at least
        /// DataLogLogInterval seconds apart.
        /// </summary>
        private readonly Dictionary<int, DateTime> _lastDataLogWrite = new Dictionary<int, DateTime>();
        /// <summary>
        /// Previous reading per UpsId, which Notify compares with the new one; cleared on a mode
        /// change, so the first reading after a switch raises nothing.
        /// </summary>
        private readonly Dictionary<int, UpsDeviceInformation> _lastReadings = new Dictionary<int, UpsDeviceInformation>();
        /// <summary>
        /// Created on the first USB read and reused afterwards.
        /// </summary>
        private UpsHidProcessor _hidProcessor;
        /// <summary>
        /// 1 while a poll runs, 0 otherwise; only changed through Interlocked.
        /// </summary>
        private int _polling;
        /// <summary>
        /// Null until the master has been polled once, so the first result, answer or not, raises
        /// no notification.
        /// </summary>
        private bool? _masterAnswering;
        private bool _multipleUpses;
        /// <summary>
        /// Zero-based; RefreshDataLog reads log _logIndex + 1.
        /// </summary>
        private int _logIndex;
        private int _dataLogTypeSelectedIndex;
        private List<EventLogViewItem> _eventLogItems = new List<EventLogViewItem>();
        private List<DataLogViewItem> _dataLogItems = new List<DataLogViewItem>();

        /// <summary>
        /// Registration happens before any instance exists, so bindings to either type find the
        /// added "XChanged" events.
        /// </summary>
        static MainViewModel()
        {
            PropertyChangedEventsProvider.Register(typeof(MainViewModel));
            PropertyChangedEventsProvider.Register(typeof(UpsData));
        }

        public MainViewModel()
        {
            EnsureSnmpUpses();
            // A due time of 0 starts the first poll at once on a pool thread, possibly before
            // MainControl is assigned.
            _pollTimer = new System.Threading.Timer(state => Poll(), null, 0, PollIntervalMilliseconds);
        }

        private FenlaRaSettings Settings => _configuration.Settings;

        /// <summary>The main window; changes are raised on its thread.</summary>
        public Control MainControl { get; set; }

        #region UPS status

        public UpsData SingleUpsData { get; } = new UpsData { UpsIndex = 1 };

        public UpsData MultipleUpsData1 { get; } = new UpsData { UpsIndex = 1 };

        public UpsData MultipleUpsData2 { get; } = new UpsData { UpsIndex = 2 };

        /// <summary>True while two UPSes are shown.</summary>
        public bool MultipleUpses
        {
            get => _multipleUpses;
            set
            {
                if (Set(ref _multipleUpses, value))
                    RaisePropertyChanged(nameof(AllowUserToSelectBatteryTimeRemainingShutdown));
            }
        }

        /// <summary>
        /// A missing or unparsable mode falls back to Usb. A numeric string also parses, e.g. "2"
        /// gives Snmp, and an undefined number reaches the USB branch of ReadUpses.
        /// </summary>
        public Mode CurrentMode => Enum.TryParse(Settings.Mode, out Mode mode) ? mode : Mode.Usb;

        public bool GetDataFromUsb => CurrentMode == Mode.Usb;

        public bool GetDataFromSnmp => CurrentMode == Mode.Snmp;

        public bool GetDataFromMasterFenlaRa => CurrentMode == Mode.MasterFenlaRa;

        /// <summary>
        /// E.g. in Snmp mode the key is "ViewModelResources.UnableToCommunicate.Snmp".
        /// </summary>
        public string UnableToCommunicateMessage => LocalizerHelper.GetLocalizedString("ViewModelResources.UnableToCommunicate." + CurrentMode);

        public bool IsMaintenanceMode
        {
            get => Settings.IsMaintenanceMode;
            set => SetSetting(Settings.IsMaintenanceMode, value, v => Settings.IsMaintenanceMode = v);
        }

        /// <summary>
        /// Passing nameof(CurrentMode) raises the change for CurrentMode, although the value is
        /// stored in Settings.Mode. Choosing the mode already in use returns before anything is
        /// reset.
        /// </summary>
        public void SetCurrentMode(Mode mode)
        {
            if (!SetSetting(Settings.Mode, mode.ToString(), v => Settings.Mode = v, nameof(CurrentMode)))
                return;

            RaisePropertyChanged(nameof(GetDataFromUsb));
            RaisePropertyChanged(nameof(GetDataFromSnmp));
            RaisePropertyChanged(nameof(GetDataFromMasterFenlaRa));
            RaisePropertyChanged(nameof(UnableToCommunicateMessage));
            RaiseUpsSettingsFlags();
            // Readings and master state from the old mode must not be compared with the new
            // mode's, or a switch would look like a lost or restored connection.
            _lastReadings.Clear();
            _masterAnswering = null;
            // Asks the timer for an immediate poll in the new mode.
            _pollTimer.Change(0, PollIntervalMilliseconds);
        }

        public void ShowEula()
        {
            OpenDocument("EULA.txt");
        }

        public void ShowHelp()
        {
            OpenDocument("Help.pdf");
        }

        private static void OpenDocument(string name)
        {
            try
            {
                // Process.Start with a file path opens the document with its associated
                // application; a failure is only logged.
                Process.Start(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, name));
            }
            catch (Exception error)
            {
                Log.ForContext<MainViewModel>().Error(error, "Unable to open {Document}", name);
            }
        }

        private void Poll()
        {
            // A slow read (an SNMP timeout, say) makes the next tick skip rather than pile up.
            if (Interlocked.Exchange(ref _polling, 1) == 1)
                return;
            try
            {
                // Read once, so the mode used for the read is the same one checked before showing.
                var mode = CurrentMode;
                List<UpsDeviceInformation> upses;
                try
                {
                    upses = ReadUpses(mode);
                }
                catch (Exception error)
                {
                    Log.ForContext<MainViewModel>().Error(error, "Unable to read the UPS data");
                    // A failed read becomes an empty list, which ShowUpses shows as unable to
                    // communicate on all three panels.
                    upses = new List<UpsDeviceInformation>();
                }

                // If the mode changed during the read, the result is dropped, so readings from the
                // old source never appear under the new mode.
                if (mode == CurrentMode)
                    RunOnUiThread(() => ShowUpses(upses));
            }
            catch (Exception error)
            {
                // The window may be closing; the next tick tries again.
                Log.ForContext<MainViewModel>().Error(error, "Unable to show the UPS data");
            }
            finally
            {
                // Cleared in finally, so an exception can never leave every later tick skipping.
                Interlocked.Exchange(ref _polling, 0);
            }
        }

        private List<UpsDeviceInformation> ReadUpses(Mode mode)
        {
            switch (mode)
            {
                case Mode.Snmp:
                    return _snmpProcessor.GetUpsInformation(Settings.ServerConnection);
                case Mode.MasterFenlaRa:
                    try
                    {
                        var upses = ReadMasterUpses();
                        MasterAnswers(true);
                        return upses;
                    }
                    catch (Exception error) when (error is WebException || error is UriFormatException)
                    {
                        // A master that does not answer, or an unfinished name, is noted once.
                        MasterAnswers(false);
                        return new List<UpsDeviceInformation>();
                    }
                default:
                    // Any mode other than Snmp and MasterFenlaRa reads over USB.
                    return (_hidProcessor ?? (_hidProcessor = new UpsHidProcessor())).GetUpsInformation();
            }
        }

        /// <summary>
        /// The UPS list of the master FenlaRa on MasterServerHostName, over HTTPS.
        /// </summary>
        private List<UpsDeviceInformation> ReadMasterUpses()
        {
            var request = WebRequest.Create($"https://{Settings.MasterServerHostName}/FenlaRa/UpsList");
            // The request gives up after 3000 ms, the length of one poll interval.
            request.Timeout = PollIntervalMilliseconds;
            using (var response = request.GetResponse())
            using (var stream = response.GetResponseStream())
            {
                // The body must be a DataContract-serialized List<UpsDeviceInformation>; a
                // malformed body throws, and Poll logs it and shows no UPS.
                return (List<UpsDeviceInformation>)new DataContractSerializer(typeof(List<UpsDeviceInformation>)).ReadObject(stream);
            }
        }

        /// <summary>
        /// A master that stops or starts answering raises a notification and an event log line,
        /// as a UPS does in Notify.
        /// </summary>
        private void MasterAnswers(bool answering)
        {
            var last = _masterAnswering;
            _masterAnswering = answering;
            // Only a change raises anything. Null to false is the first result and stays quiet;
            // true to false raises CommunicationLost as a warning; false to true raises
            // CommunicationRestored; false to false raises nothing.
            if (last.HasValue && last != answering)
                Notify(answering ? "CommunicationRestored" : "CommunicationLost", !answering, LocalizerHelper.GetLocalizedString("SettingsUpsSettings.antiAliasingLabel12.Text"));
        }

        private void ShowUpses(List<UpsDeviceInformation> upses)
        {
            // Set before the panels are filled. With more than two UPSes, only the first two are
            // shown.
            MultipleUpses = upses.Count > 1;
            if (upses.Count == 0)
            {
                SingleUpsData.UnableToCommunicate = true;
                MultipleUpsData1.UnableToCommunicate = true;
                MultipleUpsData2.UnableToCommunicate = true;
            }
            else if (MultipleUpses)
            {
                Show(upses[0], MultipleUpsData1);
                Show(upses[1], MultipleUpsData2);
            }
            else
            {
                Show(upses[0], SingleUpsData);
            }

            // Raises the change for the panel object in use, so its bindings reread it.
            RaisePropertyChanged(MultipleUpses ? nameof(MultipleUpsData1) : nameof(SingleUpsData));
            RaisePropertyChanged(nameof(AllowUserToSelectBatteryTimeRemainingShutdown));
        }

        private void Show(UpsDeviceInformation ups, UpsData target)
        {
            // Fields are copied into the existing bound object rather than replacing it, so
            // bindings keep pointing at the same UpsData.
            var source = ups.ToUpsData();
            target.UnableToCommunicate = false;
            target.UpsIndex = source.UpsIndex;
            target.UpsUniqueIdentifier = source.UpsUniqueIdentifier;
            target.UpsNotCommunicating = source.UpsNotCommunicating;
            target.CurrentUpsStatus = source.CurrentUpsStatus;
            target.CurrentBatteryStatus = source.CurrentBatteryStatus;
            target.ModelName = source.ModelName;
            target.SerialNumber = source.SerialNumber;
            target.PowerSource = source.PowerSource;
            target.PowerSourceLong = source.PowerSourceLong;
            target.BatteryCharge = source.BatteryCharge;
            target.BatteryChargeLong = source.BatteryChargeLong;
            target.BatteryRemaining = source.BatteryRemaining;
            target.BatteryRemainingLong = source.BatteryRemainingLong;
            target.OutputVoltage = source.OutputVoltage;
            target.OutputVoltageLong = source.OutputVoltageLong;
            target.Load = source.Load;
            target.LoadLong = source.LoadLong;
            target.RunTimeToEmptyInSeconds = source.RunTimeToEmptyInSeconds;

            // Runs after the copy, so the notification uses the DisplayName of the fresh data.
            Notify(ups, target.DisplayName);
            WriteDataLog(ups);
        }

        /// <summary>
        /// A change of communication or of AC power raises a notification and an event log line.
        /// </summary>
        private void Notify(UpsDeviceInformation ups, string upsName)
        {
            // The first reading of a UpsId is only stored; there is nothing yet to compare with.
            _lastReadings.TryGetValue(ups.UpsId, out var last);
            _lastReadings[ups.UpsId] = ups;
            if (last == null)
                return;

            // A change in communication takes precedence. AC power is compared only while
            // communicating and when both readings have a value, e.g. last IsAcPresent true and
            // now false raises AcPowerLost as a warning.
            if (last.UpsNotCommunicating != ups.UpsNotCommunicating)
                Notify(ups.UpsNotCommunicating ? "CommunicationLost" : "CommunicationRestored", ups.UpsNotCommunicating, upsName);
            else if (!ups.UpsNotCommunicating && ups.Status.IsAcPresent.HasValue && last.Status.IsAcPresent.HasValue && last.Status.IsAcPresent != ups.Status.IsAcPresent)
                Notify(ups.Status.IsAcPresent.Value ? "AcPowerRestored" : "AcPowerLost", !ups.Status.IsAcPresent.Value, upsName);
        }

        /// <summary>
        /// isProblem selects both the notification level and the Serilog level. The key picks
        /// "Resources.Notification.{key}.Title" and ".Message", and upsName is filled into the
        /// message as a named parameter.
        /// </summary>
        private void Notify(string key, bool isProblem, string upsName)
        {
            var notification = new MessageNotification
            {
                Level = isProblem ? MessageNotification.NotificationLevel.Warning : MessageNotification.NotificationLevel.Information,
                Title = LocalizerHelper.GetLocalizedString($"Resources.Notification.{key}.Title"),
                Message = LocalizerHelper.GetLocalizedStringNamedParms($"Resources.Notification.{key}.Message", "upsName", upsName)
            };
            if (isProblem)
                Log.ForContext<MainViewModel>().Warning("{Title}: {Message}", notification.Title, notification.Message);
            else
                Log.ForContext<MainViewModel>().Information("{Title}: {Message}", notification.Title, notification.Message);
            // Delivered through the MvvmLight default messenger to every recipient registered for
            // UpsNotificationMessage.
            Messenger.Default.Send(new UpsNotificationMessage { MessageNotification = notification });
        }

        private void WriteDataLog(UpsDeviceInformation ups)
        {
            var now = DateTime.Now;
            // E.g. with an interval of 60, a last write at 10:00:00 and a poll at 10:00:45: 45 <
            // 60, so nothing is written. The next write comes with the first poll at or after
            // 10:01:00, because polls come every 3 s.
            if (ups.UpsNotCommunicating || (_lastDataLogWrite.TryGetValue(ups.UpsId, out var last) && (now - last).TotalSeconds < DataLogLogInterval))
                return;
            // Stamped before the write, so a failed write also waits a full interval before the
            // next try.
            _lastDataLogWrite[ups.UpsId] = now;

            var readings = new List<DataLogItem>();
            // Null readings are left out. Values are formatted with the current culture: N0 by
            // default, N1 for battery voltage.
            void Add(string type, double? value, string unit, string format = "N0")
            {
                if (value.HasValue)
                    readings.Add(new DataLogItem { TimeStamp = now, ReadingType = LocalizerHelper.GetLocalizedString("ViewModelResources.DataLog." + type), Reading = value.Value.ToString(format), UnitType = unit });
            }

            Add("BatteryCharge", ups.Status.RemainingCapacityInPercent, "%");
            // Seconds to minutes; null stays null. E.g. 900 s gives 15, written as "15".
            Add("BatteryRemaining", ups.Status.RunTimeToEmptyInSeconds / 60.0, "min");
            Add("BatteryVoltage", ups.Status.BatteryVoltage, "V", "N1");
            // One row for each input voltage and, below, each output voltage the UPS reports.
            ups.Status.InputVoltages.Voltages.ForEach(v => Add("InputVoltage", v, "V"));
            ups.Status.OutputVoltages.Voltages.ForEach(v => Add("OutputVoltage", v, "V"));
            Add("Load", ups.Status.PercentLoad, "%");
            try
            {
                // The size limit is passed in MB, as MaxLogFileSize documents.
                DataLog.Write(ups.UpsId, MaxLogFileSize, readings);
            }
            catch (Exception error)
            {
                Log.ForContext<MainViewModel>().Error(error, "Unable to write the data log");
            }
        }

        #endregion

        #region Logs

        /// <summary>
        /// The event log is reloaded whole, since ReadEventLog takes no index; only the data log
        /// follows the chosen UPS.
        /// </summary>
        public void SetLogIndex(int logIndex)
        {
            _logIndex = logIndex;
            EventLogItems = EventLogReader.ReadEventLog().Select(item => new EventLogViewItem(item)).ToList();
            RefreshDataLog();
        }

        /// <summary>
        /// Any index other than 0 or 1 hides both logs.
        /// </summary>
        public bool EventLogVisible => DataLogTypeSelectedIndex == 0;

        public bool DataLogVisible => DataLogTypeSelectedIndex == 1;

        /// <summary>0 shows the event log, 1 the data log.</summary>
        public int DataLogTypeSelectedIndex
        {
            get => _dataLogTypeSelectedIndex;
            set
            {
                if (!Set(ref _dataLogTypeSelectedIndex, value))
                    return;
                RaisePropertyChanged(nameof(EventLogVisible));
                RaisePropertyChanged(nameof(DataLogVisible));
            }
        }

        public List<EventLogViewItem> EventLogItems
        {
            get => _eventLogItems;
            // Set raises a change only for a different list reference, so a refresh must assign a
            // new list, as SetLogIndex and RefreshDataLog do.
            set => Set(ref _eventLogItems, value);
        }

        public List<DataLogViewItem> DataLogItems
        {
            get => _dataLogItems;
            set => Set(ref _dataLogItems, value);
        }

        /// <summary>Reads the data log of the UPS that SetLogIndex chose.</summary>
        public void RefreshDataLog()
        {
            // Index 0 reads log 1 and index 1 reads log 2, the same numbers as the UpsIndex of the
            // panels.
            DataLogItems = DataLog.Read(_logIndex + 1).Select(item => new DataLogViewItem(item)).ToList();
        }

        /// <summary>In MB.</summary>
        public int MaxLogFileSize
        {
            get => Settings.MaxLogFileSize;
            set => SetSetting(Settings.MaxLogFileSize, value, v => Settings.MaxLogFileSize = v);
        }

        /// <summary>In seconds.</summary>
        public int DataLogLogInterval
        {
            get => Settings.DataLogLogInterval;
            set => SetSetting(Settings.DataLogLogInterval, value, v => Settings.DataLogLogInterval = v);
        }

        #endregion

        public void Dispose()
        {
            // The timer goes first, so no new poll starts against the disposed configuration; a
            // poll already running is not waited for.
            _pollTimer.Dispose();
            _configuration.Dispose();
        }

        /// <summary>
        /// Stores a changed setting, saves the settings and raises the property's change.
        /// </summary>
        private bool SetSetting<T>(T current, T value, Action<T> store, [CallerMemberName] string propertyName = null)
        {
            // Equal values return false with no save and no event, e.g. setting IsMaintenanceMode
            // from true to true. SetCurrentMode relies on this result to skip its reset.
            if (EqualityComparer<T>.Default.Equals(current, value))
                return false;
            store(value);
            // The whole settings object is saved on every single change.
            _configuration.Save();
            // CallerMemberName supplies the calling property's name, e.g. "MaxLogFileSize", unless
            // the caller passes one.
            RaisePropertyChanged(propertyName);
            return true;
        }

        private void RunOnUiThread(Action action)
        {
            // Marshals to the main window's thread through the Control extension.
            MainControl.RunOnUiThread(action);
        }
    }
}
