/*
 * MEF exports this as an IUpsHidProcessor for Liebert GXT units; it chooses a model decoder from
 * the device's product name and hands it the information object to fill in.
 */
using System;
using System.Collections.Generic;
using System.Composition;
using HidSharp;
using Lorlara.FenlaRa.Contracts.Data;
using Lorlara.FenlaRa.Contracts.Interfaces;
using Lorlara.FenlaRa.GXTHidProcessor.Models;

namespace Lorlara.FenlaRa.GXTHidProcessor
{
    [Export(typeof(IUpsHidProcessor))]
    public class GXTHidProcessor : IUpsHidProcessor
    {
        public void RefineUpsInformation(UpsDeviceInformation information, HidDevice device)
        {
            // The match on the trimmed name is case-sensitive, and any name without "GXT4" throws.
            if (device.GetProductName().Trim().Contains("GXT4"))
                Gxt4.RefineUpsInformation(information, device);
            else
                throw new ArgumentException("Unknown GXT Model");
        }

        public List<string> GetModelList()
        {
            return new List<string>{ "Liebert GXT4" };
        }
    }
}
