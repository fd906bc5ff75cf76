/*
 * Shows the About page. After the designer builds the controls, the constructor replaces their
 * texts with localized strings and then shows the running program's version. Two link handlers
 * start web pages, and the other two pass the request on to vm.
 */
using System;
using System.Reflection;
using System.Windows.Forms;
using Lorlara.FenlaRa.Configuration.Localization;
using Lorlara.FenlaRa.UserInterfaceControls.Labels;
using Lorlara.FenlaRa.UserInterfaceControls;

namespace Lorlara.FenlaRa.FenlaRaUi.Pages
{
    public partial class About : BasePage
    {
        public override AntiAliasingLabel PageLabel => this.antiAliasingLabel1;

        public About()
        {
            // Must run first, because it creates the labels that the lines below assign; before it
            // they are null.
            this.InitializeComponent();
            this.lblHardCodedVersion.Text = "1.3.5";
            this.antiAliasingLabel1.Text = LocalizerHelper.GetLocalizedString("About.antiAliasingLabel1.Text");
            this.antiAliasingLabel2.Text = LocalizerHelper.GetLocalizedString("About.antiAliasingLabel2.Text");
            this.antiAliasingLabel4.Text = LocalizerHelper.GetLocalizedString("About.antiAliasingLabel4.Text");
            this.antiAliasingLabel6.Text = LocalizerHelper.GetLocalizedString("About.antiAliasingLabel6.Text");
            this.lblVersion.Text = LocalizerHelper.GetLocalizedString("About.lblVersion.Text");
            this.linkEula.Text = LocalizerHelper.GetLocalizedString("About.linkEula.Text");
            this.linkPdfHelpDocumentation.Text = LocalizerHelper.GetLocalizedString("About.linkPdfHelpDocumentation.Text");
            this.linkSupport.Text = LocalizerHelper.GetLocalizedString("About.linkSupport.Text");
            this.linkAltaria.Text = LocalizerHelper.GetLocalizedString("About.linkAltaria.Text");
            // Both checks are needed because DesignMode is still false inside a constructor, while
            // LicenseManager.UsageMode already reports design time there.
            if (System.ComponentModel.LicenseManager.UsageMode != System.ComponentModel.LicenseUsageMode.Designtime && !DesignMode)
            {
                // Replaces the localized text set above with the entry assembly's four-part
                // version, for example 1.2.0.0.
                this.lblVersion.Text = Assembly.GetEntryAssembly().GetName().Version.ToString();
            }
            else
            {
                // Placeholder shown in the designer, where the entry assembly is not the program
                // itself.
                this.lblVersion.Text = "x.x.x.x";
            }
        }

        private void LinkAltaria_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // The address goes to Process.Start, so the system's registered handler opens it.
            System.Diagnostics.Process.Start("https://Altaria.com");
        }
        private void LinkSupport_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            System.Diagnostics.Process.Start("https://Altaria.com/support");
        }

        private void LinkEula_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            vm.ShowEula();
        }

        private void LinkPdfHelpDocumentation_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            vm.ShowHelp();
        }
    }
}
