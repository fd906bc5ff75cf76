/*
 * Marshals work onto a Windows Forms control's thread and turns UPS device information into a
 * display-ready UpsData record. ToUpsData derives the UPS and battery states by precedence, then
 * formats each reading twice, as a short value and as a long localized sentence. Where a reading
 * is absent it uses a localized unknown text or "***" instead.
 */
using System;
using System.Collections.Generic;

using System.Windows.Forms;

using Lorlara.FenlaRa.Configuration.Localization;

using Lorlara.FenlaRa.Contracts.Data;
using Lorlara.FenlaRa.UserInterfaceViewModels.ViewModel;

namespace Lorlara.FenlaRa.UserInterfaceViewModels
{
	public static class ExtensionMethods
	{
		/// <summary>
		/// When InvokeRequired is true, Invoke runs the action on the control's owning thread and
		/// blocks the caller until it finishes. A null control, or a call already on that thread,
		/// runs the action directly on the calling thread.
		/// </summary>
		public static void RunOnUiThread(this Control source, Action action)
		{
			if (source != null && source.InvokeRequired)
			{
				source.Invoke(action);
			}
			else
			{
				action();
			}
		}

		public static UpsData ToUpsData(this UpsDeviceInformation source)
		{
			// UnableToCommunicate is always false here; the device's own not-communicating flag is
			// copied separately into UpsNotCommunicating below.
			UpsData data = new UpsData
			{
				UnableToCommunicate = false
			};

			// Set UPS status
			if (!source.Status.IsUpsOn.HasValue)
				data.CurrentUpsStatus = UpsData.UpsStatuses.Unknown;
			else
			{
				// Reached only when the on-flag is known: false gives Off, and true goes on to the
				// fault check.
				if (!source.Status.IsUpsOn.Value)
					data.CurrentUpsStatus = UpsData.UpsStatuses.Off;
				else
				{
					// Any one of internal failure, non-normal output source, low capacity or
					// overload turns an on unit into Bad; a missing flag counts as false.
					bool noFault = !source.Status.IsInternalFailure.GetValueOrDefault()
						&& source.Status.OutputSource == UpsStatus.OutputSourceTypes.Normal
						&& !source.Status.BelowRemainingCapacityLimit.GetValueOrDefault()
						&& !source.Status.IsOverload.GetValueOrDefault();

					// Example: an on unit with normal output and IsOverload true gives Bad; the
					// same unit with IsOverload null gives Good.
					data.CurrentUpsStatus = noFault ? UpsData.UpsStatuses.Good : UpsData.UpsStatuses.Bad;
				}
			}

			// Set Battery status
			if (source.Status.NeedsReplacement.GetValueOrDefault())
				data.CurrentBatteryStatus = UpsData.BatteryStatuses.BatteryNeedsReplacement;
			else
				if (source.Status.FullyCharged.GetValueOrDefault())
					data.CurrentBatteryStatus = UpsData.BatteryStatuses.FullyCharged;
				else
					if (source.Status.IsDischarging.GetValueOrDefault())
						data.CurrentBatteryStatus = UpsData.BatteryStatuses.Discharging;
					else
						data.CurrentBatteryStatus = source.Status.IsCharging.GetValueOrDefault() ? UpsData.BatteryStatuses.Charging : UpsData.BatteryStatuses.Unknown;

			// The battery state above is chosen by precedence: replacement, then fully charged,
			// discharging, charging, else Unknown. A unit reporting both FullyCharged and
			// IsCharging therefore shows FullyCharged.
			data.UpsNotCommunicating = source.UpsNotCommunicating;
			data.ModelName = source.ModelNumber;
			data.SerialNumber = source.SerialNumber;

			// A known AC flag picks the localized AC or battery label, while an unknown flag
			// leaves the literal "***".
			if (source.Status.IsAcPresent.HasValue)
				data.PowerSource = source.Status.IsAcPresent.Value ? LocalizerHelper.GetLocalizedString("ViewModelResources.Home.PowerSource.AC") : LocalizerHelper.GetLocalizedString("ViewModelResources.Home.PowerSource.Battery");
			else
				data.PowerSource = "***";

			// N0 formats the percent with no decimals and the culture's group separator before it
			// is inserted into the template under the name percent.
			data.BatteryCharge = source.Status.RemainingCapacityInPercent.HasValue ? LocalizerHelper.GetLocalizedStringNamedParms("ViewModelResources.Home.PercentString", "percent", source.Status.RemainingCapacityInPercent.Value.ToString("N0")) : LocalizerHelper.GetLocalizedString("ViewModelResources.Home.UnknownBatteryChargePercent");
			data.RunTimeToEmptyInSeconds = source.Status.RunTimeToEmptyInSeconds;
			// Seconds become minutes with no decimals and no unit text, so 200 seconds (3.33
			// minutes) shows as "3". The raw seconds are kept in RunTimeToEmptyInSeconds.
			data.BatteryRemaining = source.Status.RunTimeToEmptyInSeconds.HasValue ? new TimeSpan(0, 0, 0, source.Status.RunTimeToEmptyInSeconds.Value).TotalMinutes.ToString("N0") : LocalizerHelper.GetLocalizedString("ViewModelResources.Home.UnknownBatteryRemaining");
			// A non-empty voltage list is shown through its ToString with a " V" suffix.
			data.OutputVoltage = source.Status.OutputVoltages.Voltages.Count > 0 ? source.Status.OutputVoltages?.ToString() + " V" : LocalizerHelper.GetLocalizedString("ViewModelResources.Home.UnknownOutputVoltage");
			data.Load = source.Status.PercentLoad.HasValue ? LocalizerHelper.GetLocalizedStringNamedParms("ViewModelResources.Home.PercentString", "percent", source.Status.PercentLoad.Value.ToString("N0")) : LocalizerHelper.GetLocalizedString("ViewModelResources.Home.UnknownLoad");
			data.UpsIndex = source.UpsId;
			data.UpsUniqueIdentifier = source.UpsUniqueIdentifier;

			// The long fields repeat the checks above with sentence-style resources. Their
			// fallbacks reuse the same Home unknown keys, and power source again falls back to
			// "***".
			if (source.Status.IsAcPresent.HasValue)
				data.PowerSourceLong = source.Status.IsAcPresent.Value ? LocalizerHelper.GetLocalizedString("ViewModelResources.PowerSourceLong.OnACPower") : LocalizerHelper.GetLocalizedString("ViewModelResources.PowerSourceLong.OnBatteryPower");
			else
				data.PowerSourceLong = "***";

			data.BatteryChargeLong = source.Status.RemainingCapacityInPercent.HasValue ? LocalizerHelper.GetLocalizedStringNamedParms("ViewModelResources.BatteryChargeLong", "percent", source.Status.RemainingCapacityInPercent.Value.ToString("N0")) : LocalizerHelper.GetLocalizedString("ViewModelResources.Home.UnknownBatteryChargePercent");
			data.BatteryRemainingLong = source.Status.RunTimeToEmptyInSeconds.HasValue ? LocalizerHelper.GetLocalizedStringNamedParms("ViewModelResources.BatteryRemainingLong", "minutes", new TimeSpan(0, 0, 0, source.Status.RunTimeToEmptyInSeconds.Value).TotalMinutes.ToString("N0")) : LocalizerHelper.GetLocalizedString("ViewModelResources.Home.UnknownBatteryRemaining");
			data.OutputVoltageLong = source.Status.OutputVoltages.Voltages.Count > 0 ? LocalizerHelper.GetLocalizedStringNamedParms("ViewModelResources.OutputVoltageLong", "volts", source.Status.OutputVoltages.ToString()) : LocalizerHelper.GetLocalizedString("ViewModelResources.Home.UnknownOutputVoltage");
			data.LoadLong = source.Status.PercentLoad.HasValue ? LocalizerHelper.GetLocalizedStringNamedParms("ViewModelResources.PercentLoad", "load", source.Status.PercentLoad.Value.ToString("N0")) : LocalizerHelper.GetLocalizedString("ViewModelResources.Home.UnknownLoad");
			return data;
		}
	}
}
