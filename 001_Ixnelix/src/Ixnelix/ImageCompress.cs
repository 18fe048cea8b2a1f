using System.Drawing;
using System.Windows.Forms;

namespace Ixnelix
{
    public class ImageCompress
    {
        private static ImageCompress _imageCompress;

        /// <summary>
        /// Shared instance created on first access and reused afterwards. The default constructor
        /// stays public, so other instances can still be made.
        /// </summary>
        public static ImageCompress GetImageCompressObject
        {
            get
            {
                if (_imageCompress == null)
                    _imageCompress = new ImageCompress();
               
                return _imageCompress;
            }
        }

        public int Height { get; set; }
        public int Width { get; set; }
        public Bitmap GetImage { get; set; }

        public void Save(string fileName, string path)
        {
            
        }
    }
}
