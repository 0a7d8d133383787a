using System.Drawing;

namespace Fenlevio.Properties
{
    /// <summary>
    /// The images the forms take from the program's resources. The project holds no image files,
    /// so each one is a blank placeholder bitmap of a button icon's size, made once.
    /// </summary>
    internal static class Resources
    {
        private static Bitmap search;
        private static Bitmap search1;
        private static Bitmap search2;

        internal static Bitmap Search
        {
            get { return search ?? (search = Placeholder(16, 16)); }
        }

        internal static Bitmap Search1
        {
            get { return search1 ?? (search1 = Placeholder(16, 16)); }
        }

        internal static Bitmap Search2
        {
            get { return search2 ?? (search2 = Placeholder(16, 16)); }
        }

        private static Bitmap Placeholder(int width, int height)
        {
            return new Bitmap(width, height);
        }
    }
}
