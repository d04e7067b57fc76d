/*
 * Typed access to the plug-in's shared images in Resources.resx.
 */
using System.Drawing;
using System.Resources;

namespace MelneTec.Properties
{
    internal static class Resources
    {
        private static ResourceManager resourceManager;

        internal static ResourceManager ResourceManager =>
            resourceManager ??= new ResourceManager("MelneTec.Properties.Resources", typeof(Resources).Assembly);

        /// <summary>
        /// The reconnect button's image.
        /// </summary>
        internal static Bitmap reconnect => (Bitmap)ResourceManager.GetObject("reconnect");
    }
}
