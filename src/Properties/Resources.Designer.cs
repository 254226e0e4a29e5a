/*
 * Strongly typed access to the images in Resources.resx (embedded as
 * Valsavo.Properties.Resources.resources): the range-picker button image and the Xplorer's
 * go-to and refresh button images.
 */
namespace Valsavo.Properties
{
    using System.Drawing;
    using System.Globalization;
    using System.Resources;

    internal class Resources
    {
        private static ResourceManager resourceMan;

        internal Resources()
        {
        }

        internal static ResourceManager ResourceManager
        {
            get
            {
                if (resourceMan == null)
                    resourceMan = new ResourceManager("Valsavo.Properties.Resources", typeof(Resources).Assembly);
                return resourceMan;
            }
        }

        internal static CultureInfo Culture { get; set; }

        internal static Bitmap RefEditOpen
        {
            get { return (Bitmap)ResourceManager.GetObject("RefEditOpen", Culture); }
        }

        internal static Bitmap Symbols_Play_16xLG
        {
            get { return (Bitmap)ResourceManager.GetObject("Symbols_Play_16xLG", Culture); }
        }

        internal static Bitmap refresh_16xMD
        {
            get { return (Bitmap)ResourceManager.GetObject("refresh_16xMD", Culture); }
        }
    }
}
