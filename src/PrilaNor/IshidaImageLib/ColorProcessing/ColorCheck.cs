using System.Drawing.Imaging;

namespace System.Drawing.IshidaImageLib.ColorProcessing
{
    public interface IColor
    {
        void CheckColourTable(Image image, Image paletteImage);
    }

    public class ColorCheck : IColor
    {
        // Throws when the palette bitmap has no colour table to convert the image into.
        public void CheckColourTable(Image image, Image paletteImage)
        {
            if ((paletteImage.PixelFormat & PixelFormat.Indexed) == 0 || paletteImage.Palette.Entries.Length == 0)
            {
                throw new ArgumentException("The palette bitmap has no colour table: it must be an indexed bitmap with a palette.", "paletteImage");
            }
        }
    }
}
