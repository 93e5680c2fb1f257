using System.Drawing.Drawing2D;

namespace System.Drawing.IshidaImageLib.ImageResize
{
    public interface IResize
    {
        Image Resize(Image image, int width, int height, int anchor, int zoom, int offsetX, int offsetY);
    }

    public class ImageResize : IResize
    {
        // Returns a new width x height bitmap on a white ground. The source is drawn scaled by
        // fit x 2^(zoom/10), where at zoom 0 the whole picture fits, centred (anchor 0),
        // then moved offsetX pixels right and offsetY pixels down.
        public Image Resize(Image image, int width, int height, int anchor, int zoom, int offsetX, int offsetY)
        {
            double fit = Math.Min((double)width / image.Width, (double)height / image.Height);
            double scale = fit * Math.Pow(2, zoom / 10.0);
            float drawWidth = (float)(image.Width * scale);
            float drawHeight = (float)(image.Height * scale);

            Bitmap resized = new Bitmap(width, height);
            using (Graphics graphics = Graphics.FromImage(resized))
            {
                graphics.Clear(Color.White);
                graphics.InterpolationMode = InterpolationMode.HighQualityBicubic;
                graphics.DrawImage(image, (width - drawWidth) / 2 + offsetX, (height - drawHeight) / 2 + offsetY, drawWidth, drawHeight);
            }
            return resized;
        }
    }
}
