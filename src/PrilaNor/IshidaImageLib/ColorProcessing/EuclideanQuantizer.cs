/*
 * Reduces an image to the colours of a given palette with error diffusion. Pixels are read as
 * 32-bit ARGB, split into float R, G and B planes (alpha is dropped), then scanned row by row,
 * left to right. Each pixel's clamped colour gets its index from the octree cache, which falls
 * back to a nearest-colour search, and the index is stored as one byte. The gap between the
 * pixel's value and the chosen entry is spread on each plane to pixels not yet visited, so every
 * choice shifts later ones.
 */
using System.Drawing.Imaging;
using System.Runtime.InteropServices;

namespace System.Drawing.IshidaImageLib.ColorProcessing
{
    public interface IColorQuantizer
    {
        Bitmap Convert(Image image, Image paletteImage, PixelFormat pixelFormat);
    }

    // Maps each pixel, plus the error dithered to it, to the palette entry nearest in Euclidean RGB distance.
    public class EuclideanQuantizer : IColorQuantizer
    {
        private readonly OctreeQuantizer mOctree;
        private readonly FloydSteinbergDithering mDithering;

        public EuclideanQuantizer(OctreeQuantizer octree, FloydSteinbergDithering dithering)
        {
            mOctree = octree;
            mDithering = dithering;
        }

        // Returns a bitmap of the image's size in the pixel format (8 bits a pixel, indexed, as the form
        // asks), whose palette is the colour table of the palette image.
        public Bitmap Convert(Image image, Image paletteImage, PixelFormat pixelFormat)
        {
            Color[] palette = paletteImage.Palette.Entries;
            int width = image.Width;
            int height = image.Height;

            int[] argb = new int[width * height];
            using (Bitmap source = new Bitmap(image))
            {
                BitmapData sourceData = source.LockBits(new Rectangle(0, 0, width, height), ImageLockMode.ReadOnly, PixelFormat.Format32bppArgb);
                for (int y = 0; y < height; y++)
                {
                    // Copied one row at a time because Stride can exceed width * 4 with row
                    // padding.
                    Marshal.Copy(IntPtr.Add(sourceData.Scan0, y * sourceData.Stride), argb, y * width, width);
                }
                source.UnlockBits(sourceData);
            }

            float[][,] channels = { new float[width, height], new float[width, height], new float[width, height] };
            for (int i = 0; i < argb.Length; i++)
            {
                // Shifts 16, 8 and 0 pick R, G and B; for 0xFF336699 the planes get 51, 102 and
                // 153.
                for (int c = 0; c < 3; c++) { channels[c][i % width, i / width] = (argb[i] >> (16 - 8 * c)) & 0xFF; }
            }

            Bitmap result = new Bitmap(width, height, pixelFormat);
            ColorPalette resultPalette = result.Palette;
            Array.Copy(palette, resultPalette.Entries, Math.Min(palette.Length, resultPalette.Entries.Length));
            result.Palette = resultPalette;

            BitmapData resultData = result.LockBits(new Rectangle(0, 0, width, height), ImageLockMode.WriteOnly, pixelFormat);
            byte[] indices = new byte[resultData.Stride * height];
            Func<Color, int> nearest = color => NearestIndex(color, palette);
            // Cached indices belong to the previous call's palette, so they are dropped first.
            mOctree.Clear();
            for (int y = 0; y < height; y++)
            {
                for (int x = 0; x < width; x++)
                {
                    // Spread error can push a channel below 0 or above 255; the lookup colour is
                    // clamped, but the error below uses the unclamped value.
                    Color color = Color.FromArgb(Clamp(channels[0][x, y]), Clamp(channels[1][x, y]), Clamp(channels[2][x, y]));
                    int index = mOctree.GetPaletteIndex(color, nearest);
                    indices[y * resultData.Stride + x] = (byte)index;
                    mDithering.SpreadError(channels[0], x, y, channels[0][x, y] - palette[index].R);
                    mDithering.SpreadError(channels[1], x, y, channels[1][x, y] - palette[index].G);
                    mDithering.SpreadError(channels[2], x, y, channels[2][x, y] - palette[index].B);
                }
            }
            Marshal.Copy(indices, 0, resultData.Scan0, indices.Length);
            result.UnlockBits(resultData);
            return result;
        }

        private static int NearestIndex(Color color, Color[] palette)
        {
            int nearest = 0;
            int nearestDistance = int.MaxValue;
            for (int i = 0; i < palette.Length; i++)
            {
                int r = color.R - palette[i].R, g = color.G - palette[i].G, b = color.B - palette[i].B;
                int distance = r * r + g * g + b * b;
                // Strict less-than keeps the first of equally near entries; the square root is
                // unneeded for comparing.
                if (distance < nearestDistance) { nearest = i; nearestDistance = distance; }
            }
            return nearest;
        }

        private static int Clamp(float value)
        {
            // Math.Round rounds halves to even: 127.5 gives 128, 128.5 gives 128, -12.3 gives 0.
            return (int)Math.Round(Math.Max(0, Math.Min(255, value)));
        }
    }
}
