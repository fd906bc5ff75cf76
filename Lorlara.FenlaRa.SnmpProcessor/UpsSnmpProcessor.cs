using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using FlashReflection;
using Lextm.SharpSnmpLib;
using Lextm.SharpSnmpLib.Messaging;
using Lorlara.FenlaRa.CommonLib.IpAddressUtilities;
using Lorlara.FenlaRa.CommonLib.Security;
using Lorlara.FenlaRa.Configuration.Data;
using Lorlara.FenlaRa.Configuration.Localization;
using Lorlara.FenlaRa.Contracts.Data;
using Lorlara.FenlaRa.Contracts.Data.Attributes;
using Lorlara.FenlaRa.Contracts.Data.Ups;
using Lorlara.FenlaRa.SnmpProcessor.DataItems;
using Lorlara.FenlaRa.SnmpProcessor.Extensions;
using Lorlara.FenlaRa.SnmpProcessor.Parsers;
using Serilog;
using System.Linq;
using System.Collections;
using System.Threading.Tasks;
using System.Net;

namespace Lorlara.FenlaRa.SnmpProcessor
{
    public class UpsSnmpProcessor
    {
        /// <summary>
        /// The leading dot here matters: ObjectIdentifier accepts it, and these three are only
        /// compared as ObjectIdentifier values, never as strings.
        /// </summary>
        private const string _upsAlarmsPresent = ".1.3.6.1.2.1.33.1.6.1.0";
        private const string _inputNumLines = ".1.3.6.1.2.1.33.1.3.2.0";
        private const string _outputNumLines = ".1.3.6.1.2.1.33.1.4.3.0";
        /// <summary>
        /// These alarm OIDs have no leading dot because they are compared as strings against the
        /// values the alarm table returns.
        /// </summary>
        private const string _alarmUpsAlarmOutputBadOid = "1.3.6.1.2.1.33.1.6.3.7";
        private const string _alarmOutputOverloadOid = "1.3.6.1.2.1.33.1.6.3.8";
        private const string _alarmOnBypass = "1.3.6.1.2.1.33.1.6.3.9";
        private const string _alarmUpsOutputOffOid = "1.3.6.1.2.1.33.1.6.3.14";
        private const string _alarmShutdownPendingOid = "1.3.6.1.2.1.33.1.6.3.22";
        private const string _modelNumberOid = "1.3.6.1.2.1.33.1.1.2.0";
        /// <summary>
        /// The discovery switch compares Id.ToString() against these three constants, so their text
        /// must match the library's printed form exactly, with no leading dot.
        /// </summary>
        private const string _serialNumberOid = "1.3.6.1.4.1.476.1.42.3.9.20.1.20.1.2.1.4244";
        private const string _manufacturerOid = "1.3.6.1.2.1.33.1.1.1.0";

        /// <summary>
        /// Built lazily on first use and then reused for the life of this instance.
        /// </summary>
        private ILookup<ObjectIdentifier, OidDeviceProperty> _upsStatusPropertyLookup;
        private ILookup<ObjectIdentifier, OidDeviceProperty> _upsDevicePropertyLookup;

        // This represents an OID that is used to check for alarms.  These only exist if
        // the device has an status OID
        private List<Variable> _alarmVariables = new List<Variable>()
                                                        {
                                                            new Variable(new ObjectIdentifier(@".1.3.6.1.2.1.33.1.6.2.1.2.1")),
                                                            new Variable(new ObjectIdentifier(@".1.3.6.1.2.1.33.1.6.2.1.2.2")),
                                                            new Variable(new ObjectIdentifier(@".1.3.6.1.2.1.33.1.6.2.1.2.3")),
                                                            new Variable(new ObjectIdentifier(@".1.3.6.1.2.1.33.1.6.2.1.2.5")),
                                                            new Variable(new ObjectIdentifier(@".1.3.6.1.2.1.33.1.6.2.1.2.6")),
                                                            new Variable(new ObjectIdentifier(@".1.3.6.1.2.1.33.1.6.2.1.2.7")),
                                                            new Variable(new ObjectIdentifier(@".1.3.6.1.2.1.33.1.6.2.1.2.8")),
                                                            new Variable(new ObjectIdentifier(@".1.3.6.1.2.1.33.1.6.2.1.2.9")),
                                                            new Variable(new ObjectIdentifier(@".1.3.6.1.2.1.33.1.6.2.1.2.10")),
                                                            new Variable(new ObjectIdentifier(@".1.3.6.1.2.1.33.1.6.2.1.2.13")),
                                                            new Variable(new ObjectIdentifier(@".1.3.6.1.2.1.33.1.6.2.1.2.14")),
                                                            new Variable(new ObjectIdentifier(@".1.3.6.1.2.1.33.1.6.2.1.2.16")),
                                                            new Variable(new ObjectIdentifier(@".1.3.6.1.2.1.33.1.6.2.1.2.18")),
                                                            new Variable(new ObjectIdentifier(@".1.3.6.1.2.1.33.1.6.2.1.2.19")),
                                                            new Variable(new ObjectIdentifier(@".1.3.6.1.2.1.33.1.6.2.1.2.22")),
                                                            new Variable(new ObjectIdentifier(@".1.3.6.1.2.1.33.1.6.2.1.2.24")),
                                                        };

        /// <summary>
        /// Order matters: TestSnmpConnection checks only the first entry, so the model number must
        /// stay first.
        /// </summary>
        private List<Variable> _discoverableOids = new List<Variable>()
                                                        {
                                                            new Variable(new ObjectIdentifier(@"1.3.6.1.2.1.33.1.1.2.0")), // modelNumber
                                                            new Variable(new ObjectIdentifier(@"1.3.6.1.4.1.476.1.42.3.9.20.1.20.1.2.1.4244")), // serial number
                                                            new Variable(new ObjectIdentifier(@"1.3.6.1.2.1.33.1.1.1.0")), // manufacturer
                                                        };


        public bool TestSnmpConnection(SnmpUpsConfigItem configItemToTest)
        {
            try
            {
                // Always uses SNMP v2 with a fixed 1000 ms timeout, whatever timeout the
                // configuration holds; the community string is stored encrypted and decrypted just
                // before use.
                var upsDataResults = Messenger.Get(VersionCode.V2, new IPEndPoint(IPAddress.Parse(configItemToTest.HostName), configItemToTest.Port),
                    new OctetString(UpsRsa.Decrypt(configItemToTest.PublicCommunityString)),
                    _discoverableOids, 1000);

                // A reply counts as a working connection only when the first requested OID (model
                // number) holds real data; an empty reply or a NoSuchObject, NoSuchInstance or
                // Null marker gives false.
                return upsDataResults.Count != 0 && upsDataResults[0].Data.TypeCode != SnmpType.NoSuchObject &&
                       upsDataResults[0].Data.TypeCode != SnmpType.NoSuchInstance &&
                       upsDataResults[0].Data.TypeCode != SnmpType.Null;
            }
            catch (Exception error)
            {
                // Any failure, including an unparsable host name or a decryption error, is logged
                // and reported as a failed test rather than thrown.
                Log.ForContext<UpsSnmpProcessor>().Error(error, "Error during Test SNMP Connection");
                return false;
            }
        }

        public List<UpsDeviceInformation> GetUpsInformation(ServerConnectionConfigItem configuration)
        {
            var deviceList = new List<UpsDeviceInformation>();

            try
            {
                // these are the information items that we need to go get - this is something
                // that is not priorly known, as it varies by UPS device type
                // SO we need to already have hit the UPS device physically to get the presence
                // of this information.

                List<Variable> allSnmpVariables = UpsDevicePropertyLookup.Select(p => new Variable(p.Key)).ToList();
                allSnmpVariables.AddRange(UpsStatusPropertyLookup.Select(p => new Variable(p.Key)).ToList());

                // Now, we want to get the unique SNP identifiers which are for getting
                // the alarm statuses if they are present on the UPS device.

                allSnmpVariables.Add(new Variable(new ObjectIdentifier(_upsAlarmsPresent)));        // get the count of present alarms
                allSnmpVariables.Add(new Variable(new ObjectIdentifier(_inputNumLines)));          // get the count of input lines
                allSnmpVariables.Add(new Variable(new ObjectIdentifier(_outputNumLines)));         // get the count of output lines

                // Ids are handed out in list order starting at 1, counting every configured UPS
                // with a host name, including ones that fail to answer or are left out.
                var upsId = 1;

                var alarmsPresentObjectIdentifier = new ObjectIdentifier(_upsAlarmsPresent);
                // These three counters are reset for each UPS in the loop, so a unit that omits one
                // of these OIDs counts zero rather than the previous unit's value.
                uint presentAlarmCount = 0;

                var inputLineCountObjectIdentifier = new ObjectIdentifier(_inputNumLines);
                var outputLineCountObjectIdentifier = new ObjectIdentifier(_outputNumLines);
                uint inputLineCount = 0;
                uint outputLineCount = 0;

                // We want to be able to bulk get the values from multiple
                // devices, nice for discovery
                configuration.SnmpConnection.SnmpUpses
                    .Where(ups => !string.IsNullOrWhiteSpace(ups.HostName))
                    .ToList()
                    .ForEach((upsConfigItem) =>
                        {
                            presentAlarmCount = inputLineCount = outputLineCount = 0;
                            // Starts empty so that a failed Get leaves a zero count, which marks
                            // the unit as not communicating.
                            IList<Variable> upsDataResults = new List<Variable>();

                            try
                            {
                                // Each UPS is queried in one Get with the device, status and count
                                // OIDs together, so one slow unit delays the whole loop by up to
                                // the configured timeout.
                                upsDataResults = Messenger.Get(VersionCode.V2,
                                    new IPEndPoint(IPAddress.Parse(upsConfigItem.HostName), upsConfigItem.Port),
                                    new OctetString(UpsRsa.Decrypt(upsConfigItem.PublicCommunityString)),
                                    allSnmpVariables, configuration.SnmpConnection.SnmpTimeoutMilliseconds);
                            }
                            catch
                            {
                                //we just need something in the list now, since
                                //if the UPS is not communicating it means the connection didn't work
                            }

                            // UpsNotCommunicating=because we always expect that we'll get the manufacturer...if  we didn't, then we were unable to communicate
                            var upsDeviceInfo = new UpsDeviceInformation
                                                {
                                                    // This is the unique "id" for a UPS, so write it back now
                                                    UpsUniqueIdentifier = upsConfigItem.HostName, 

                                                    // Set this to the initial UpsID.  This will be written over later on if we have a UPS communication it doesn't affect this now
                                                    UpsId = upsId++, 

                                                    // Set these to the 'false' states.  These will be written over that the transfer program
                                                    // receives back
                                                    UpsNotCommunicating = upsDataResults.Count == 0,
                                                    ModelNumber = upsDataResults.Count == 0
                                                        ? LocalizerHelper.GetLocalizedString(@"Service.Unknown")
                                                        : string.Empty,
                                                };

                            // Units that do not answer are still returned, with the model number
                            // set to the localized unknown text.
                            if (upsDeviceInfo.UpsNotCommunicating)
                            {
                                // we can't get additional information from a device that is not communicating
                                // but we DO want it in the list
                                deviceList.Add(upsDeviceInfo);
                                return;
                            }

                            foreach (var upsDataResult in upsDataResults)
                            {
                                switch (upsDataResult.Data.TypeCode)
                                {
                                    case SnmpType.NoSuchObject:
                                    case SnmpType.NoSuchInstance:
                                    case SnmpType.Null:
                                        // skip the data, not valie
                                        break;
                                    default:

                                        // we need to intercept these two first because they determine subsequent data retrieval
                                        if (upsDataResult.Id == alarmsPresentObjectIdentifier)
                                        {
                                            // The alarm and line counts steer the follow-up
                                            // queries and are not stored on the device object, so
                                            // they are taken out before the generic setter.
                                            presentAlarmCount = upsDataResult.Data.GetValue<uint>();
                                        }
                                        else if (upsDataResult.Id == inputLineCountObjectIdentifier)
                                        {
                                            inputLineCount = upsDataResult.Data.GetValue<uint>();
                                        }
                                        else if (upsDataResult.Id == outputLineCountObjectIdentifier)
                                        {
                                            outputLineCount = upsDataResult.Data.GetValue<uint>();
                                        }
                                        else
                                        {
                                            // Any OID not mapped to a device or status property is
                                            // ignored inside SetValue.
                                            SetValue(upsDeviceInfo, upsDataResult);
                                        }

                                        break;
                                }

                            }

                            // If the UPS is one of ours, then go get all the alarm statuses
                            if (IsAltariaManufactured(upsDeviceInfo.Manufacturer, configuration))
                            {
                                // Alarms come before derived values because the bypass alarm can
                                // set OutputSource, which SetDerivedPropertyValues reads.
                                ProcessAlarms(upsConfigItem, upsDeviceInfo, presentAlarmCount,
                                    configuration.SnmpConnection.SnmpTimeoutMilliseconds);
                                ProcessInputOutputLines(upsConfigItem, upsDeviceInfo, inputLineCount, outputLineCount,
                                    configuration.SnmpConnection.SnmpTimeoutMilliseconds);

                                // This calculates our complex 'sets' of values
                                SetDerivedPropertyValues(upsDeviceInfo);

                                // Units that answer but whose manufacturer is not in the supported
                                // list are left out of the result, unlike units that do not
                                // answer.
                                deviceList.Add(upsDeviceInfo);
                            }
                        }
                    );

                return deviceList;
            }
            catch (Exception)
            {
                // Rethrowing keeps the original stack trace; an error outside the per-UPS Get,
                // such as from ProcessAlarms, stops the whole poll.
                throw;
            }
        }

        public List<UpsSnmpDiscoveredItem> DiscoverUpsDevices(string beginIpAddress, string endIpAddress, string community, ServerConnectionConfigItem serverConnectionConfig)
        {
            // Each address is probed in parallel, so results come back in no fixed order and the
            // bag gathers them thread-safely.
            var ipRangeList = IpRangeFinder.GetIpRange(IPAddress.Parse(beginIpAddress), IPAddress.Parse(endIpAddress));

            var discoveredDevices = new ConcurrentBag<UpsSnmpDiscoveredItem>();

            Parallel.ForEach(ipRangeList, (address) =>
            {
                try
                {
                    // Discovery always uses port 161 and the plain community string as given, not
                    // the encrypted one used for configured units.
                    var upsDataResults = Messenger.Get(VersionCode.V2, new IPEndPoint(IPAddress.Parse(address), 161),
                        new OctetString(community),
                        UpsDevicePropertyLookup.Select(p => new Variable(p.Key)).ToList(), serverConnectionConfig.SnmpConnection.SnmpAutoDiscoverTimeoutMilliseconds);

                    if (upsDataResults.Count > 0)
                    {

                        var manufacturer = string.Empty;
                        var modelNumber = string.Empty;
                        var serialNumber = string.Empty;

                        // An invalid result is skipped, so the values after it in the reply are
                        // still read.
                        foreach (var upsDataResult in upsDataResults)
                        {
                            // skip a result that carries no valid data
                            if (upsDataResult.Data.TypeCode == SnmpType.NoSuchObject ||
                                upsDataResult.Data.TypeCode == SnmpType.NoSuchInstance ||
                                upsDataResult.Data.TypeCode == SnmpType.Null)
                            {
                                continue;
                            }

                            switch (upsDataResult.Id.ToString())
                            {
                                case _manufacturerOid:
                                    manufacturer = upsDataResult.Data.GetValue<string>();
                                    break;
                                case _modelNumberOid:
                                    modelNumber = upsDataResult.Data.GetValue<string>();
                                    break;
                                case _serialNumberOid:
                                    serialNumber = upsDataResult.Data.GetValue<string>();
                                    break;
                                default:
                                    break;
                            }
                        }

                        Log.Logger.Information($"Found Device at IP {address} => {manufacturer} : Model Number {modelNumber} : Serial Number: {serialNumber}");

                        // If we got this far, then we had no SNMP exceptions, so this is really how we can detect
                        // that we are indeed a UPS.  We just have to determine if the manufacturer is ours
                        if (IsAltariaManufactured(manufacturer, serverConnectionConfig))
                        {

                            Log.Logger.Information($"\tDetermined that {manufacturer} is a Altaria listed manufacturer...so adding it to discovered list");

                            // Everything checked out, so add it to our discovered
                            // list
                            discoveredDevices.Add(new UpsSnmpDiscoveredItem()
                            {
                                IpAddress = address,
                                Model = modelNumber,
                                SerialNumber = serialNumber
                            });
                        }
                        else
                        {
                            Log.Logger.Information($"\tDetermined that {manufacturer} is not in the list {serverConnectionConfig.SnmpConnection.SupportedUpsManufacturerString}");

                        }
                    }
                }
                catch (Exception error)
                {
                    Log.Logger.Information($"Looking for Device at IP {address} => generated error {error.Message}");
                }
            }
            );

            return discoveredDevices.ToList();
        }


        private bool IsAltariaManufactured(string manufacturer, ServerConnectionConfigItem configuration)
        {
            // The supported list is a semicolon-separated string with empty entries dropped;
            // matching ignores case and looks for substrings, so "acme" matches "Acme Power Inc".
            var supportedManufacturerList = configuration.SnmpConnection.SupportedUpsManufacturerString?.ToLower().Split(new[] { @";" }, StringSplitOptions.RemoveEmptyEntries).ToList();
            var lowerManufacturer = manufacturer?.ToLower();
            // A missing manufacturer or list means the unit is not treated as supported.
            if (lowerManufacturer == null || supportedManufacturerList == null) return false;

            return supportedManufacturerList.Any(m => lowerManufacturer.Contains(m));
        }

        private void ProcessInputOutputLines(SnmpUpsConfigItem upsConfigItem, UpsDeviceInformation upsDevice, uint inputLineCount, uint outputLineCount, int snmpTimeoutMilliseconds)
        {
            var allVariables = new List<Variable>();
            var inputVoltageObjectsList = new List<ObjectIdentifier>();
            var outputVoltageObjectsList = new List<ObjectIdentifier>();

            if (inputLineCount != 0)
            {
                // Line indexes in the table start at 1, so three input lines give the suffixes .1,
                // .2 and .3.
                for (var i = 0; i < inputLineCount; i++)
                {
                    var inputVoltageObjectIdentifier =
                        new ObjectIdentifier(string.Format(@".1.3.6.1.2.1.33.1.3.3.1.3.{0}", i + 1));
                    inputVoltageObjectsList.Add(inputVoltageObjectIdentifier);
                    allVariables.Add(new Variable(inputVoltageObjectIdentifier));
                }
            }

            if (outputLineCount != 0)
            {
                for (var i = 0; i < outputLineCount; i++)
                {
                    var outputVoltageObjectIdentifier =
                        new ObjectIdentifier(string.Format(@".1.3.6.1.2.1.33.1.4.4.1.2.{0}", i + 1));
                    outputVoltageObjectsList.Add(outputVoltageObjectIdentifier);
                    allVariables.Add(new Variable(outputVoltageObjectIdentifier));
                }
            }

            // With both counts zero this still sends a Get with no variables; any exception here
            // goes to the caller.
            var upsDataResults = Messenger.Get(VersionCode.V2,
                new IPEndPoint(IPAddress.Parse(upsConfigItem.HostName), upsConfigItem.Port),
                new OctetString(UpsRsa.Decrypt(upsConfigItem.PublicCommunityString)),
                allVariables, snmpTimeoutMilliseconds);

            foreach (var upsDataResult in upsDataResults)
            {
                switch (upsDataResult.Data.TypeCode)
                {
                    case SnmpType.NoSuchObject:
                    case SnmpType.NoSuchInstance:
                    case SnmpType.Null:
                        // skip the data, not valie
                        break;
                    default:
                        // An OID is matched against both lists, so each value lands only in the
                        // voltage list it was built for.
                        if (inputVoltageObjectsList.Any(i => i == upsDataResult.Id))
                        {
                            // The raw unsigned value is stored as a double with no scaling
                            // applied.
                            upsDevice.Status.InputVoltages.Voltages.Add(upsDataResult.Data.GetValue<uint>());
                        }

                        if (outputVoltageObjectsList.Any(i => i == upsDataResult.Id))
                        {
                            upsDevice.Status.OutputVoltages.Voltages.Add(upsDataResult.Data.GetValue<uint>());
                        }

                        break;
                }
            }
        }

        /// <summary>
        /// The alarm table is fetched only when the present-alarm count is above zero.
        /// </summary>
        private void ProcessAlarms(SnmpUpsConfigItem upsConfigItem, UpsDeviceInformation upsDevice, uint alarmCount, int snmpTimeoutMilliseconds)
        {
            if (alarmCount > 0)
            {
                var alarmValues = Messenger.Get(VersionCode.V2,
                    new IPEndPoint(IPAddress.Parse(upsConfigItem.HostName), upsConfigItem.Port),
                    new OctetString(UpsRsa.Decrypt(upsConfigItem.PublicCommunityString)),
                    _alarmVariables, snmpTimeoutMilliseconds);

                // Each alarm row's value is an alarm type OID read as a string, so matching uses
                // the string constants without a leading dot.
                upsDevice.Status.IsUpsOn = !alarmValues.Any(d => d.Data.GetValue<string>() == _alarmUpsOutputOffOid);
                upsDevice.Status.VoltageIsOutOfRange =
                    alarmValues.Any(d => d.Data.GetValue<string>() == _alarmUpsAlarmOutputBadOid);
                upsDevice.Status.IsOverload = alarmValues.Any(d => d.Data.GetValue<string>() == _alarmOutputOverloadOid);
                upsDevice.Status.IsShutDownImminent =
                    alarmValues.Any(d => d.Data.GetValue<string>() == _alarmShutdownPendingOid);

                // one of the items that 'IsUpsOn' should look for also is 'BypassIsActive'
                if (alarmValues.Any(d => d.Data.GetValue<string>() == _alarmOnBypass))
                {
                    // Only the bypass alarm changes OutputSource; without it the value the status
                    // OIDs gave is kept.
                    upsDevice.Status.OutputSource = UpsStatus.OutputSourceTypes.Bypass;
                }
            }
            else
            {
                // No alarms at all, then assume we're using defaults
                upsDevice.Status.IsUpsOn = true;
                upsDevice.Status.VoltageIsOutOfRange = false;
                upsDevice.Status.IsOverload = false;
                upsDevice.Status.IsShutDownImminent = false;
            }
        }

        private void SetDerivedPropertyValues(UpsDeviceInformation upsDevice)
        {
            // Not always we get this information from UP, so we must calculate ourselves here
            upsDevice.Status.FullyCharged = upsDevice.Status.RemainingCapacityInPercent == 100;

            // While I don't see anything here explicitly getting at the RealPowered state,  we can usually
            // determine that we're not AC Powered when we're on battery power
            upsDevice.Status.IsAcPresent = upsDevice.Status.OutputSource == UpsStatus.OutputSourceTypes.Normal;
            // Charging means not full while on normal output; bypass and battery both give false.
            upsDevice.Status.IsCharging = !upsDevice.Status.FullyCharged.GetValueOrDefault() &&
                                          upsDevice.Status.OutputSource == UpsStatus.OutputSourceTypes.Normal;
            upsDevice.Status.IsDischarging = upsDevice.Status.OutputSource == UpsStatus.OutputSourceTypes.Battery;
        }

        #region Reflection Helpers

        private void SetValue(UpsDeviceInformation deviceInfo, Variable snmpData)
        {
            // First see if this is a device property that we 'know' how to convert into
            // and object instance
            var oid = UpsDevicePropertyLookup[snmpData.Id].FirstOrDefault();
            var isDevice = true;

            if (oid == null)
            {
                isDevice = false;

                // If it wasn't a device property then attempt to get the 
                // corresponding status item
                oid = UpsStatusPropertyLookup[snmpData.Id].FirstOrDefault();

                if (oid == null)
                {
                    // Not any status property either, so fail.
                    return;
                }
            }

            // We'll need to 'parse' the incoming variable, in case it's just a number or string
            var upsParser = UpsSnmpParsingFactory.GetParser(oid.Property);

            // The third argument tells the parser whether the target is the Status object rather
            // than the device itself.
            upsParser.SetValue(oid, deviceInfo, !isDevice, snmpData);
        }

        #endregion

        #region Helpers

        protected ILookup<ObjectIdentifier, OidDeviceProperty> UpsStatusPropertyLookup
        {
            get
            {
                if (_upsStatusPropertyLookup == null)
                {
                    var upsOidProperties = new List<OidDeviceProperty>();

                    var reflectionType = ReflectionCache.Instance.GetReflectionType<UpsStatus>();

                    BuildOidPropertyCollection(reflectionType, upsOidProperties);

                    _upsStatusPropertyLookup = upsOidProperties.ToLookup(oid => oid.Oid);
                }

                return _upsStatusPropertyLookup;
            }
        }

        protected ILookup<ObjectIdentifier, OidDeviceProperty> UpsDevicePropertyLookup
        {
            get
            {
                if (_upsDevicePropertyLookup == null)
                {
                    var upsOidProperties = new List<OidDeviceProperty>();

                    // This is a special case where we need to traverse INTO the Status object type to get the properties that we want.
                    // It's possible to have OID's at MULTIPLE levels, so if we want an ARRAY OF OIDS FOR a 'status' OID then
                    // we need to do this
                    var reflectionType = ReflectionCache.Instance.GetReflectionType<UpsDeviceInformation>();
                    // This call's result is not kept; only UpsDeviceInformation properties go into
                    // this lookup.
                    ReflectionCache.Instance.GetReflectionType<UpsStatus>();

                    BuildOidPropertyCollection(reflectionType, upsOidProperties);

                    _upsDevicePropertyLookup = upsOidProperties.ToLookup(oid => oid.Oid);
                }

                return _upsDevicePropertyLookup;
            }
        }

        private void
            BuildOidPropertyCollection(ReflectionType reflectionType, List<OidDeviceProperty> oidPropertyList)
        {
            foreach (var upsDeviceProperty in reflectionType.Properties)
            {
                // is the oid on the string property
                var oidAttribute = upsDeviceProperty.Attributes.OfType<OidAttribute>().SingleOrDefault();

                // A property is only mapped when its attribute lists at least one OID, though the
                // key is taken from its Oid value.
                if (oidAttribute != null && oidAttribute.OidList.Count != 0)
                {
                    oidPropertyList.Add(new OidDeviceProperty
                    {
                        Oid = new ObjectIdentifier(oidAttribute.Oid),
                        OidAttribute = oidAttribute,
                        Property = upsDeviceProperty
                    });
                }
            }
        }

        #endregion
    }
}
