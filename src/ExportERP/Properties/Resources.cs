using System.Drawing;

namespace ExportERP.Properties
{
    /// <summary>
    /// The images the forms read; the project's resource file is not in the sources, so each is a
    /// blank placeholder of button-image size.
    /// </summary>
    internal class Resources
    {
        internal static Bitmap Previous
        {
            get { return new Bitmap(16, 16); }
        }
        internal static Bitmap mainfile
        {
            get { return new Bitmap(16, 16); }
        }
    }
}
