using System;
using System.Drawing;

namespace Lorlara.FenlaRa.CommonLib.UI
{
    public static class GraphicsExtensions
    {
        /// <summary>
        /// Clears the surface; false when it cannot be drawn on, as while a window is being torn
        /// down, so the caller skips painting.
        /// </summary>
        public static bool SafeClear(this Graphics graphics, Color color)
        {
            try
            {
                graphics.Clear(color);
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }
    }
}
