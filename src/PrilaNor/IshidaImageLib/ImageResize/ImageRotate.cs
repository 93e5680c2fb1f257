namespace System.Drawing.IshidaImageLib.ImageResize
{
    public interface IRotate
    {
        Image Rotate(Image image, int angle);
    }

    public class ImageRotate : IRotate
    {
        // Returns a new bitmap turned clockwise by the angle: 90, 180 or 270 degrees.
        public Image Rotate(Image image, int angle)
        {
            Bitmap rotated = new Bitmap(image);
            rotated.RotateFlip((RotateFlipType)(angle / 90 % 4));
            return rotated;
        }
    }
}
