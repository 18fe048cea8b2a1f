using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using Ixnelix;
using Xunit;

public class ImageCompressTests
{
    [Fact]
    public void SaveWritesAJpegAtTheGivenSize()
    {
        string folder = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString());
        Directory.CreateDirectory(folder);
        ImageCompress compress = ImageCompress.GetImageCompressObject;
        compress.GetImage = new Bitmap(200, 100);
        using (Graphics graphics = Graphics.FromImage(compress.GetImage))
        {
            graphics.Clear(Color.Red);
        }
        compress.Width = 60;
        compress.Height = 30;

        compress.Save("shot.jpg", folder);

        using (Bitmap saved = new Bitmap(Path.Combine(folder, "shot.jpg")))
        {
            Assert.Equal(ImageFormat.Jpeg, saved.RawFormat);
            Assert.Equal(new Size(60, 30), saved.Size);
            Color center = saved.GetPixel(30, 15);
            Assert.True(center.R > 200 && center.G < 50, center.ToString());
        }
    }
}
