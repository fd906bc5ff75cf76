/*
 * Loads the event log's severity bitmaps from the assembly's embedded resources by name. Each
 * property access calls GetObject again.
 */
using System.Drawing;
using System.Resources;

namespace Lorlara.FenlaRa.UserInterfaceViewModels
{
    /// <summary>
    /// The event log's severity icons, from ImageResources.resx.
    /// </summary>
    internal static class ImageResources
    {
        /// <summary>
        /// The base name has to match the embedded resource's full name, or lookups fail.
        /// </summary>
        private static readonly ResourceManager ResourceManager = new ResourceManager("Lorlara.FenlaRa.UserInterfaceViewModels.ImageResources", typeof(ImageResources).Assembly);

        internal static Bitmap warning => (Bitmap)ResourceManager.GetObject("warning");

        internal static Bitmap critical => (Bitmap)ResourceManager.GetObject("critical");

        internal static Bitmap info => (Bitmap)ResourceManager.GetObject("info");
    }
}
