using System.Collections.Generic;
using HidSharp;
using Lorlara.FenlaRa.Contracts.Data;

namespace Lorlara.FenlaRa.Contracts.Interfaces
{
    /// <summary>
    /// A plug-in that refines what is read from the USB HID UPS models it names.
    /// </summary>
    public interface IUpsHidProcessor
    {
        void RefineUpsInformation(UpsDeviceInformation information, HidDevice device);

        List<string> GetModelList();
    }
}
