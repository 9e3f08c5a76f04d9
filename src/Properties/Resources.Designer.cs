using System.Drawing;
using System.Resources;

namespace AppClient.Properties
{
    /// <summary>
    /// Strongly typed access to the images in Resources.resx.
    /// </summary>
    internal static class Resources
    {
        static ResourceManager resourceMan;

        internal static ResourceManager ResourceManager
        {
            get { return resourceMan ?? (resourceMan = new ResourceManager("AppClient.Properties.Resources", typeof(Resources).Assembly)); }
        }

        internal static Bitmap online { get { return (Bitmap)ResourceManager.GetObject("online"); } }
        internal static Bitmap offline { get { return (Bitmap)ResourceManager.GetObject("offline"); } }
        internal static Bitmap switchoff { get { return (Bitmap)ResourceManager.GetObject("switchoff"); } }
        internal static Bitmap switchoff_en { get { return (Bitmap)ResourceManager.GetObject("switchoff_en"); } }
        internal static Bitmap switchon { get { return (Bitmap)ResourceManager.GetObject("switchon"); } }
        internal static Bitmap switchon_en { get { return (Bitmap)ResourceManager.GetObject("switchon_en"); } }
    }
}
