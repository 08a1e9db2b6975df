using System.Drawing;

namespace OEE_Demo.Properties
{
    /// <summary>
    /// The program's images, embedded in the assembly.
    /// </summary>
    internal class Resources
    {
        /// <summary>
        /// Background of the kiosk terminal; the art is missing, so it is a blank placeholder.
        /// </summary>
        internal static Bitmap kiosk => new Bitmap(typeof(Resources).Assembly.GetManifestResourceStream("OEE_Demo.Properties.kiosk.png"));
    }
}
