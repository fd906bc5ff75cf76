using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Lorlara.FenlaRa.FenlaRaUi;
using Lorlara.FenlaRa.FenlaRaUi.Pages;
using Lorlara.FenlaRa.UserInterfaceControls.Textboxes;
using Lorlara.FenlaRa.UserInterfaceViewModels.ViewModel;
using Lorlara.FenlaRa.UserInterfaceControls.Buttons;
using UsbUps;
using Xunit;

namespace FenlaRa.Tests
{
    /// <summary>The main window with its pages, under Xvfb.</summary>
    [Collection("Data")]
    public class Form1Tests
    {
        [Fact]
        public void EveryTabShowsItsPageTheDiscoveryDialogFindsTheStandInsAndClosingHidesToTheTray()
        {
            UiThread.Run(() =>
            {
                // Reset comes before any view model is built, so the window starts from the reset
                // test data and not from settings an earlier test saved.
                TestData.Reset();
                // No devices are installed, so a USB search finds no UPS.
                StandInDeviceList.Install();
                var form = new Form1();
                var vm = new ViewModelLocator().Main;
                vm.MainControl = form;
                form.Show();
                // DoEvents lets pending layout and visibility messages run before Visible is read.
                Application.DoEvents();
                // Find searches all nested controls, and Single fails when the name matches no
                // control or more than one.
                bool Shown(string page) => form.Controls.Find(page, true).Single().Visible;
                var buttons = AllControls(form).OfType<NavigationButton>().ToList();

                // At start-up only Home is shown, as after a click on HOME.
                Assert.True(Shown("home1"));
                // Exactly one page is visible at start-up, and it is the home page.
                Assert.Equal(new[] { "home1" }, AllControls(form).OfType<BasePage>().Where(page => page.Visible).Select(page => page.Name));
                Assert.Equal(new System.Version(1, 3, 5, 0), typeof(Form1).Assembly.GetName().Version);
                foreach (var (tab, page) in new[] { (TabIcons.ScheduledShutdown, "scheduledShutdown1"), (TabIcons.NotificationSettings, "notificationSettings1"), (TabIcons.About, "about1"), (TabIcons.Home, "home1") })
                {
                    var button = buttons.Single(b => b.TabIcon == tab);
                    // The Selected handler is called directly with the tab, just as a click raises
                    // it (see ControlTests).
                    button.Selected(button, new NotificationButtonSelectedEvent { SelectedTabIcon = tab });
                    Application.DoEvents();
                    Assert.True(Shown(page), page);
                    Assert.True(button.IsSelected);
                    if (page == "scheduledShutdown1")
                        Assert.Equal(vm.ShowAmPm, Shown("lnkDay0AmPm"));
                }

                var settings = buttons.Single(b => b.TabIcon == TabIcons.Settings);
                // Settings has no page of its own; item 0 of its drop-down opens shutdown
                // conditions and item 1 opens UPS settings.
                settings.DropDownContextMenu.Items[0].PerformClick();
                Application.DoEvents();
                Assert.True(Shown("settingsShutdownConditions1"));
                vm.ShutdownIfAllUpsLosesPower = false;
                // Clearing and then setting the flag must leave the matching radio checked, which
                // shows that the view model's change reaches the page.
                vm.ShutdownIfAllUpsLosesPower = true;
                Assert.True(vm.ShutdownIfAllUpsLosesPower);
                Assert.True(((RadioButton)form.Controls.Find("radioAllUpsLosesPower", true).Single()).Checked);
                settings.DropDownContextMenu.Items[1].PerformClick();
                Application.DoEvents();
                Assert.True(Shown("settingsUpsSettings1"));
                Assert.False(Shown("home1"));
                Assert.True(settings.IsSelected);

                // A mode chosen on its radio, or set in the view model, is the one kept and shown.
                ((RadioButton)form.Controls.Find("radioSnmp", true).Single()).PerformClick();
                Assert.True(vm.GetDataFromSnmp);
                Assert.True(Shown("pnlSnmp"));
                // A mode set in code must swap the panels just as a radio click does: the USB
                // panel shows and the SNMP panel hides.
                vm.SetCurrentMode(MainViewModel.Mode.Usb);
                Assert.True(vm.GetDataFromUsb);
                Assert.True(Shown("pnlUsb") && !Shown("pnlSnmp"));

                using (var dialog = new SnmpDiscoveryForm())
                {
                    dialog.Show();
                    ((UpsTextbox)dialog.Controls.Find("txtFromIpAddress", true).Single()).TextValue = "127.0.0.1";
                    ((UpsTextbox)dialog.Controls.Find("txtToIpAddress", true).Single()).TextValue = "127.0.0.4";
                    var grid = (DataGridView)dialog.Controls.Find("dataGridViewFoundUpses", true).Single();

                    ((Button)dialog.Controls.Find("btnStartScan", true).Single()).PerformClick();
                    MainViewModelTests.WaitFor(() =>
                    {
                        Application.DoEvents();
                        return grid.Rows.Count == 2;
                    });

                    Assert.Equal("127.0.0.1", grid.Rows[0].Cells["columnIpAddress"].Value);
                    Assert.Equal("2000B22222", grid.Rows[1].Cells["columnSerialNumber"].Value);
                }

                // Home moved so far left that no title fits: the titles stop at one point.
                ((Control)Field(form, "navigationButtonHome")).Left = 30;
                Assert.Equal(1, ((BasePage)form.Controls.Find("about1", true).Single()).PageLabel.Font.Size);

                form.Close();
                // Close only hides the window to the tray: the form stays undisposed and leaves
                // the taskbar.
                Assert.False(form.IsDisposed);
                Assert.False(form.ShowInTaskbar);

                // As a click on the tray menu's Exit item.
                var trayMenu = (ContextMenuStrip)Field(form, "notifyIconMenu");
                // OnItemClicked is protected, so reflection raises ItemClicked the way a real
                // click on Exit does, and that click must dispose the form.
                typeof(ToolStrip).GetMethod("OnItemClicked", BindingFlags.NonPublic | BindingFlags.Instance)
                    .Invoke(trayMenu, new object[] { new ToolStripItemClickedEventArgs((ToolStripItem)Field(form, "menuExit")) });
                Application.DoEvents();
                Assert.True(form.IsDisposed);
            });
        }

        /// <summary>
        /// Reads a private instance field of Form1 by name; a wrong name gives a null FieldInfo and
        /// the call throws.
        /// </summary>
        private static object Field(Form1 form, string name) => typeof(Form1).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);

        /// <summary>
        /// Lists every nested control in depth-first order, each parent before its children.
        /// </summary>
        private static System.Collections.Generic.IEnumerable<Control> AllControls(Control parent) =>
            parent.Controls.Cast<Control>().SelectMany(c => new[] { c }.Concat(AllControls(c)));
    }
}
