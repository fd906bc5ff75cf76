using System.ComponentModel;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using GalaSoft.MvvmLight.Messaging;
using Lorlara.FenlaRa.UserInterfaceControls.Labels;
using Lorlara.FenlaRa.UserInterfaceViewModels.Messages;
using Lorlara.FenlaRa.UserInterfaceViewModels.ViewModel;

namespace Lorlara.FenlaRa.FenlaRaUi.Pages
{
    public class BasePage : UserControl, INotifyPropertyChanged
    {
        protected MainViewModel vm;

        public BasePage()
        {
            vm = new ViewModelLocator().Main;
            Messenger.Default.Register<HomeButtonLocationChangedMessage>(
                recipient: this,
                action: HandleHomeButtonLocationChangedMessage);
        }

        private void HandleHomeButtonLocationChangedMessage(HomeButtonLocationChangedMessage message)
        {
            // The base PageLabel is null, so this does nothing unless a page overrides it.
            if (PageLabel?.Font == null)
            {
                return;
            }

            // The title must end at least 10 pixels left of the button's new X. With NewX at 300,
            // a Right of 291 shrinks the font and 290 leaves it as is. A 1-point font is not
            // shrunk further, since a font needs a size above zero.
            if (PageLabel.Right > (message.NewX - 10) && PageLabel.Font.Size > 1)
            {
                PageLabel.Font = new Font(
                    family: PageLabel.Font.FontFamily,
                    emSize: PageLabel.Font.Size - 1,
                    style: PageLabel.Font.Style);
                // Re-check against the same message, shrinking one point per pass until the title
                // fits or the font is down to one point.
                HandleHomeButtonLocationChangedMessage(message);
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;

        protected virtual void OnPropertyChanged([CallerMemberName] string propertyName = null)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }

        public virtual AntiAliasingLabel PageLabel { get; }

        private void InitializeComponent()
        {
            SuspendLayout();
            BackColor = Color.White;
            Name = "BasePage";
            ResumeLayout(false);
        }
    }
}
