/*
 * Extends the discovered-item data with a settable Selected flag, false by default.
 */
using Lorlara.FenlaRa.Contracts.Data.Ups;

namespace Lorlara.FenlaRa.UserInterfaceViewModels.ViewModel
{
    public class UpsSnmpDiscoveredViewItem : UpsSnmpDiscoveredItem
    {
        public bool Selected { get; set; }
    }
}
