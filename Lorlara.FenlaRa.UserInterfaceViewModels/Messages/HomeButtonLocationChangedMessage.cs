/*
 * Message payload holding a new integer X and Y position, both freely settable.
 */
using Lorlara.FenlaRa.UserInterfaceViewModels.ViewModel;

namespace Lorlara.FenlaRa.UserInterfaceViewModels.Messages
{
    public class HomeButtonLocationChangedMessage
    {
        public int NewX { get; set; }
        public int NewY { get; set; }
    }
}
