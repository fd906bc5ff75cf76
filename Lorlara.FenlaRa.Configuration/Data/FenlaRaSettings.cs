using System.Collections.Generic;

namespace Lorlara.FenlaRa.Configuration.Data
{
    /// <summary>
    /// Every setting the program edits, as kept in the settings file.
    /// </summary>
    public class FenlaRaSettings
    {
        /// <summary>Where UPS data comes from: Usb, MasterFenlaRa or Snmp.</summary>
        public string Mode { get; set; } = "Usb";

        public ServerConnectionConfigItem ServerConnection { get; set; } = new ServerConnectionConfigItem();

        public string MasterServerHostName { get; set; }
        public bool ShutdownIfMasterFenlaRaIsOffline { get; set; }
        public int MasterFenlaRaOfflineMaxTimeInSeconds { get; set; } = 60;
        public bool IntegrateWithOtherAltariaSoftware { get; set; }
        public string AltariaSoftwareDeviceId { get; set; }

        public string SmtpServerAddress { get; set; }
        public string SenderEmailAddress { get; set; }
        public string SenderName { get; set; }
        public bool UseCustomSmtpPort { get; set; }
        public int? CustomSmtpServerPort { get; set; }
        /// <summary>Tls, Ssl or None.</summary>
        public string SmtpConnectionType { get; set; } = "Tls";
        public bool UseAuthentication { get; set; }
        public string SmtpAccountName { get; set; }
        /// <summary>Stored encrypted with UpsRsa.</summary>
        public string SmtpAccountPassword { get; set; }
        public List<string> EmailAddresses { get; set; } = new List<string>();
        public bool EnableEmailAlertUpsOnBattery { get; set; }
        public bool EnableEmailAlertLowBattery { get; set; }
        public bool EnableEmailAlertShutdownBegins { get; set; }
        public int UpsOnBatteryDelayBeforeSendingSeconds { get; set; }

        /// <summary>BatteryTimeRemaining, BatteryCapacity, AfterXMinutes or Immediately.</summary>
        public string ShutdownCondition { get; set; } = "BatteryTimeRemaining";
        public int BatteryTimerRemainingValue { get; set; } = 5;
        public int BatteryCapacityValue { get; set; } = 20;
        public int AfterXMinutesValue { get; set; } = 5;
        public bool ShutdownIfAllUpsLosesPower { get; set; }
        public bool EnableScriptedShutdown { get; set; }
        public string ScriptedShutdownFilePath { get; set; }

        /// <summary>Seven days, Sunday first; the client fills in days the file lacks.</summary>
        public List<ScheduledShutdownDay> ScheduledShutdown { get; set; } = new List<ScheduledShutdownDay>();

        public bool IsMaintenanceMode { get; set; }

        /// <summary>In MB.</summary>
        public int MaxLogFileSize { get; set; } = 1;
        /// <summary>In seconds.</summary>
        public int DataLogLogInterval { get; set; } = 60;

        /// <summary>A culture name such as "de-DE"; empty keeps the system's culture.</summary>
        public string CultureName { get; set; }
    }

    public class ScheduledShutdownDay
    {
        public bool Enabled { get; set; }
        public bool RepeatEnabled { get; set; }
        /// <summary>0 to 23.</summary>
        public int Hour { get; set; } = 23;
        public int Minutes { get; set; }
    }
}
