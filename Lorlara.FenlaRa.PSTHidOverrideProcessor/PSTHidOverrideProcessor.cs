/*
 * Sets a UPS's on/off state from its output voltage when the regular data leaves that state unset
 * or false: it reads feature report 27 from the HID device, scales it into volts and compares the
 * result with 90. The class is exported through MEF for the listed model.
 */
using System;
using System.Collections.Generic;
using System.Composition;
using System.Linq;
using HidSharp;
using Lorlara.FenlaRa.Contracts.Data;
using Lorlara.FenlaRa.Contracts.Interfaces;

namespace Lorlara.FenlaRa.PSTHidOverrideProcessor
{
    [Export(typeof(IUpsHidProcessor))]
    public class PSTHidOverrideProcessor : IUpsHidProcessor
    {
        public void RefineUpsInformation(UpsDeviceInformation information, HidDevice device)
        {
            // Only a responsive UPS whose on-state is null or false leads to a device read.
            if (information.UpsNotCommunicating)
                return;
            if (information.Status.IsUpsOn == true)
                return;

            double voltage = GetOutputVoltage(device);

            information.Status.IsUpsOn = voltage > 90;
        }

        protected double GetOutputVoltage(HidDevice device)
        {
            int bufferLength = device.GetMaxFeatureReportLength();

            using (HidStream stream = device.Open())
            {
                byte[] report = GetReport(27, stream, bufferLength, 3);

                // Byte 0 holds the report number, so the value starts at byte 1 and is read in
                // machine byte order.
                short rawValue = BitConverter.ToInt16(report, 1); //convert Value.
                // The raw value is in tenths, so 1205 becomes 120.5.
                return rawValue * 0.1;
            }
        }

        public static byte[] GetReport(byte reportNumber, HidStream stream, int maxInputBufferSize,
            int retryCount)
        {
            int tryCount = retryCount;
            Exception lastException = null;
            // Each try gets a fresh buffer, and after retryCount failures the last error is
            // wrapped and thrown.
            while (tryCount > 0)
                try
                {
                    byte[] buffer = new byte[maxInputBufferSize];
                    buffer[0] = reportNumber;
                    stream.GetFeature(buffer);
                    return buffer;
                }
                catch (Exception e)
                {
                    lastException = e;
                    tryCount--;
                }

            throw new Exception($"Unable to retrieve data from UPS after {lastException}", lastException);
        }

        public List<string> GetModelList()
        {
            return new List<string>
            {
                "Liebert PST5"
            };
        }
    }
}
