/*
 * Serves the controls' bitmaps by name from an embedded resource set; each property looks up its
 * image through one shared ResourceManager whenever it is read.
 */
using System.Drawing;
using System.Resources;

namespace Lorlara.FenlaRa.CommonLib.UI
{
    /// <summary>
    /// The controls' images, from Images.resx.
    /// </summary>
    public static class Images
    {
        /// <summary>
        /// The base name must match the embedded resource's full name, or every lookup throws
        /// MissingManifestResourceException.
        /// </summary>
        private static readonly ResourceManager ResourceManager = new ResourceManager("Lorlara.FenlaRa.CommonLib.UI.Images", typeof(Images).Assembly);

        public static Bitmap underline_icon_8 => (Bitmap)ResourceManager.GetObject("underline_icon_8");

        public static Bitmap toggle_off => (Bitmap)ResourceManager.GetObject("toggle_off");

        public static Bitmap toggle_on => (Bitmap)ResourceManager.GetObject("toggle_on");

        public static Bitmap toggle_on_focus => (Bitmap)ResourceManager.GetObject("toggle_on_focus");

        public static Bitmap toggle_off_focus => (Bitmap)ResourceManager.GetObject("toggle_off_focus");
    }
}
