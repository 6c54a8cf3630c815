// Stand-in for the two clipboard calls of FormCamera: Mono's clipboard holds no images (after
// SetDataObject(bitmap), GetImage() returns null), so this keeps the last image set in memory.
using System.Drawing;

namespace QuabeDor
{
    public static class Clipboard
    {
        private static Image image;

        public static void SetDataObject(object data)
        {
            image = data as Image;
        }

        public static Image GetImage()
        {
            return image;
        }
    }
}
