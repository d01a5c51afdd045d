// Stand-in for the ImageResizer library: only the members the site calls, done with System.Drawing.
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;

namespace ImageResizer
{
    public class ResizeSettings
    {
        public int Width { get; set; }
        public int Height { get; set; }
        public string Format { get; set; }
    }

    public class ImageBuilder
    {
        public static readonly ImageBuilder Current = new ImageBuilder();

        public void Build(Stream source, string destination, ResizeSettings settings)
        {
            // Stretches to exactly Width by Height, unlike ImageResizer, which by default fits
            // within both and keeps the aspect ratio.
            using (var image = Image.FromStream(source))
            using (var resized = new Bitmap(image, settings.Width, settings.Height))
                resized.Save(destination, (ImageFormat)new ImageFormatConverter().ConvertFromString(settings.Format));
        }
    }
}
