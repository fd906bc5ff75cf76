namespace Lorlara.FenlaRa.UserInterfaceViewModels.ViewModel
{
    /// <summary>
    /// This class contains static references to all the view models in the
    /// application and provides an entry point for the bindings.
    /// <para>
    /// See http://www.mvvmlight.net
    /// </para>
    /// </summary>
    public class ViewModelLocator
    {
        /// <summary>
        /// Static, so every locator instance shares one MainViewModel.
        /// </summary>
        private static MainViewModel main;

        /// <summary>
        /// Gets the Main property.
        /// </summary>
        public MainViewModel Main
        {
            get
            {
                // Created on first access. There is no locking, so concurrent first access could
                // build two instances.
                if (main == null)
                {
                    main = new MainViewModel();
                }

                return main;
            }
        }
    }
}
