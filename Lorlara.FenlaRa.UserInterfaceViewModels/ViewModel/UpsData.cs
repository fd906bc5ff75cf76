using System;

using GalaSoft.MvvmLight;

using Lorlara.FenlaRa.Configuration.Localization;

namespace Lorlara.FenlaRa.UserInterfaceViewModels.ViewModel
{
    /// <summary>
    /// View-model for one UPS; every display string starts as localized "unknown" text, so a unit
    /// that has not reported yet still shows fallback text rather than blanks.
    /// </summary>
    public class UpsData : ViewModelBase
    {
        /// <summary>
        /// Numeric values are fixed; Unknown must stay 0 so a new instance starts as Unknown, which
        /// counts as critical.
        /// </summary>
        public enum UpsStatuses
        {
            Unknown = 0,
            Off = 1,
            Good = 2,
            Bad = 3
        }

        private int upsIndex;
        private UpsStatuses currentUpsStatus;
        private string modelName = LocalizerHelper.GetLocalizedString("ViewModelResources.Home.UnknownModel");
        private string serialNumber = LocalizerHelper.GetLocalizedString("ViewModelResources.Home.UnknownSerialNumber");
        private string powerSource = LocalizerHelper.GetLocalizedString("ViewModelResources.Home.UnknownPowerSource");
        private string powerSourceLong;
        private string batteryCharge = LocalizerHelper.GetLocalizedString("ViewModelResources.Home.UnknownBatteryChargePercent");
        private string batteryChargeLong;
        private string batteryRemaining = LocalizerHelper.GetLocalizedString("ViewModelResources.Home.UnknownBatteryRemaining");
        private string batteryRemainingLong;
        private string outputVoltage = LocalizerHelper.GetLocalizedString("ViewModelResources.Home.UnknownOutputVoltage");
        private string outputVoltageLong;
        private string load = LocalizerHelper.GetLocalizedString("ViewModelResources.Home.UnknownLoad");
        private string loadLong;
        private BatteryStatuses currentBatteryStatus;
        /// <summary>
        /// Starts true so a unit is treated as not communicating until something sets this to
        /// false.
        /// </summary>
        private bool unableToCommunicate = true;
        private int? runTimeToEmptyInSeconds;
        private string upsUniqueIdentifier;

        /// <summary>
        /// Index of the UPS that this viewmodel represents (in case of multiple UPSes).
        /// </summary>
        public int UpsIndex
        {
            get => upsIndex;
            set => Set(ref upsIndex, value);
        }

        /// <summary>
        /// The display name of the UPS.
        /// </summary>
        public string DisplayName => LocalizerHelper.GetLocalizedStringNamedParms("ViewModelResources.UpsData.DisplayName", new string[] { "upsIndex", UpsIndex.ToString("00") });

        /// <summary>
        /// What is the model name of the ups?
        /// </summary>
        public string ModelName
        {
            get => modelName;
            set => Set(ref modelName, value);
        }

        /// <summary>
        /// What is the serial number of the ups?
        /// </summary>
        public string SerialNumber
        {
            get => serialNumber;
            set => Set(ref serialNumber, value);
        }

        /// <summary>
        /// What is the current UPS status?
        /// </summary>
        public UpsStatuses CurrentUpsStatus
        {
            get => currentUpsStatus;
            set
            {
                // The dependent status text and flags are computed, so they are re-raised only
                // when the stored value actually changed.
                if (Set(ref currentUpsStatus, value))
                {
                    RaisePropertyChanged(nameof(UpsStatus));
                    RaisePropertyChanged(nameof(UpsStatusIsCritical));
                    RaisePropertyChanged(nameof(UpsStatusIsWarning));
                    RaisePropertyChanged(nameof(UpsStatusIsNormal));
                }
            }
        }

        /// <summary>
        /// Unknown counts as critical, so a unit that is not communicating shows as critical.
        /// Exactly one of these three flags is true for any defined status.
        /// </summary>
        public bool UpsStatusIsCritical => CurrentUpsStatus == UpsStatuses.Bad || CurrentUpsStatus == UpsStatuses.Unknown;
        public bool UpsStatusIsWarning => CurrentUpsStatus == UpsStatuses.Off;
        public bool UpsStatusIsNormal => CurrentUpsStatus == UpsStatuses.Good;

        /// <summary>
        /// Plain auto-property with no change notification, separate from UnableToCommunicate.
        /// </summary>
        public bool UpsNotCommunicating { get; set; }

        /// <summary>
        /// The UPS status text.
        /// </summary>
        public string UpsStatus
        {
            get
            {
                switch(CurrentUpsStatus)
                {
                    case UpsStatuses.Unknown:
                        return LocalizerHelper.GetLocalizedString("ViewModelResources.Home.UpsStatus.Unknown");

                    case UpsStatuses.Good:
                        return LocalizerHelper.GetLocalizedString("ViewModelResources.Home.UpsStatus.Normal");

                    case UpsStatuses.Bad:
                        return LocalizerHelper.GetLocalizedString("ViewModelResources.Home.UpsStatus.Alarm");

                    case UpsStatuses.Off:
                        return LocalizerHelper.GetLocalizedString("ViewModelResources.Home.UpsStatus.Off");

                    // Reached only for a value outside the enum, such as an integer cast; the
                    // binding getter then throws.
                    default:
                        throw new NotSupportedException();
                }
            }
        }

        /// <summary>
        /// What is the current battery status?
        /// </summary>
        public BatteryStatuses CurrentBatteryStatus
        {
            get => currentBatteryStatus;
            set
            {
                if (Set(ref currentBatteryStatus, value))
                {
                    RaisePropertyChanged(nameof(BatteryStatus));
                    RaisePropertyChanged(nameof(BatteryStatusIsAlarm));
                    RaisePropertyChanged(nameof(BatteryStatusIsNormal));
                }
            }
        }

        /// <summary>
        /// Everything other than Charging or FullyCharged is an alarm, including Discharging and
        /// Unknown, even though Discharging text sits under the Normal resource group.
        /// </summary>
        public bool BatteryStatusIsAlarm => !BatteryStatusIsNormal;

        public bool BatteryStatusIsNormal => CurrentBatteryStatus == BatteryStatuses.Charging || CurrentBatteryStatus == BatteryStatuses.FullyCharged;

        /// <summary>
        /// The battery status text.
        /// </summary>
        public string BatteryStatus
        {
            get
            {
                switch (CurrentBatteryStatus)
                {
                    case BatteryStatuses.Unknown:
                        return LocalizerHelper.GetLocalizedString("ViewModelResources.Home.BatteryStatus.Alarm.Unknown");
                    case BatteryStatuses.BatteryNeedsReplacement:
                        return LocalizerHelper.GetLocalizedString("ViewModelResources.Home.BatteryStatus.Alarm.BatteryNeedsReplaced");
                    case BatteryStatuses.FullyCharged:
                        return LocalizerHelper.GetLocalizedString("ViewModelResources.Home.BatteryStatus.Normal.FullyCharged");
                    case BatteryStatuses.Charging:
                        return LocalizerHelper.GetLocalizedString("ViewModelResources.Home.BatteryStatus.Normal.Charging");
                    case BatteryStatuses.Discharging:
                        return LocalizerHelper.GetLocalizedString("ViewModelResources.Home.BatteryStatus.Normal.Discharging");
                    default:
                        throw new NotSupportedException();
                }
            }
        }

        /// <summary>
        /// What is the current power source?
        /// </summary>
        public string PowerSource
        {
            get => powerSource; set => Set(ref powerSource, value);
        }

        /// <summary>
        /// This is a bit long for the main screen under certain resolutions.
        /// </summary>
        public string PowerSourceLong
        {
            get => powerSourceLong; set => Set(ref powerSourceLong, value);
        }

        /// <summary>
        /// What is the battery charge percentage?
        /// </summary>
        public string BatteryCharge { get => batteryCharge; set => Set(ref batteryCharge, value); }

        /// <summary>
        /// This is a bit long for the main screen under certain resolutions.
        /// </summary>
        public string BatteryChargeLong { get => batteryChargeLong; set => Set(ref batteryChargeLong, value); }


        /// <summary>
        /// What is the battery remaining time percentage?
        /// </summary>
        public string BatteryRemaining { get => batteryRemaining; set => Set(ref batteryRemaining, value); }

        /// <summary>
        /// This is a bit long for the main screen under certain resolutions.
        /// </summary>
        public string BatteryRemainingLong { get => batteryRemainingLong; set => Set(ref batteryRemainingLong, value); }

        /// <summary>
        /// What is the output voltage percentage?
        /// </summary>
        public string OutputVoltage { get => outputVoltage; set => Set(ref outputVoltage, value); }

        /// <summary>
        /// This is a bit long for the main screen under certain resolutions.
        /// </summary>
        public string OutputVoltageLong { get => outputVoltageLong; set => Set(ref outputVoltageLong, value); }

        /// <summary>
        /// What is current load percentage
        /// </summary>
        public string Load { get => load; set => Set(ref load, value); }

        /// <summary>
        /// This is a bit long for the main screen under certain resolutions.
        /// </summary>
        public string LoadLong { get => loadLong; set => Set(ref loadLong, value); }

        /// <summary>
        /// Can the ups communicate back to the software?
        /// </summary>
        public bool UnableToCommunicate
        {
            get => unableToCommunicate;
            set
            {
                // Fallback values are applied only on a change to true. Clearing the flag restores
                // nothing, so real values must be set again afterwards.
                if (Set(ref unableToCommunicate, value))
                {
                    if (UnableToCommunicate)
                    {
                        // Status setters run first so that their dependent properties are raised.
                        // The Long variants and RunTimeToEmptyInSeconds are not reset here.
                        CurrentUpsStatus = UpsStatuses.Unknown;
                        CurrentBatteryStatus = BatteryStatuses.Unknown;
                        ModelName = LocalizerHelper.GetLocalizedString("ViewModelResources.Home.UnknownModel");
                        SerialNumber = LocalizerHelper.GetLocalizedString("ViewModelResources.Home.UnknownSerialNumber");
                        PowerSource = LocalizerHelper.GetLocalizedString("ViewModelResources.Home.UnknownPowerSource");
                        BatteryCharge = LocalizerHelper.GetLocalizedString("ViewModelResources.Home.UnknownBatteryChargePercent");
                        BatteryRemaining = LocalizerHelper.GetLocalizedString("ViewModelResources.Home.UnknownBatteryRemaining");
                        OutputVoltage = LocalizerHelper.GetLocalizedString("ViewModelResources.Home.UnknownOutputVoltage");
                        Load = LocalizerHelper.GetLocalizedString("ViewModelResources.Home.UnknownLoad");
                    }
                }
            }
        }

        /// <summary>
        /// The battery statuses.
        /// </summary>
        public enum BatteryStatuses
        {
            /// <summary>
            /// Unknown must stay 0 so a new instance starts Unknown, which BatteryStatusIsAlarm
            /// treats as an alarm.
            /// </summary>
            Unknown = 0,
            BatteryNeedsReplacement = 1,
            FullyCharged = 2,
            Discharging = 3,
            Charging = 4
        }

        /// <summary>
        /// Null means the runtime is not known.
        /// </summary>
        public int? RunTimeToEmptyInSeconds
        {
            get => runTimeToEmptyInSeconds;
            set => Set(ref runTimeToEmptyInSeconds, value);
        }

        public string UpsUniqueIdentifier
        {
            get => upsUniqueIdentifier;
            set
            {
                // The result of Set is ignored; no dependent properties are raised.
                Set(ref upsUniqueIdentifier, value);
            }
        }
    }
}
