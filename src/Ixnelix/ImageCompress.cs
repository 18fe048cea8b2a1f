using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.IO;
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

        /// <summary>
        /// Draws GetImage at Width x Height and saves it as a JPEG at path/fileName.
        /// </summary>
        public void Save(string fileName, string path)
        {
            using (Bitmap bitmap = new Bitmap(Width, Height))
            using (Graphics graphics = Graphics.FromImage(bitmap))
            {
                graphics.InterpolationMode = InterpolationMode.HighQualityBicubic;
                graphics.DrawImage(GetImage, 0, 0, Width, Height);
                bitmap.Save(Path.Combine(path, fileName), ImageFormat.Jpeg);
            }
        }
    }
}
