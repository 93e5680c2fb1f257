/*
 * Checks each part of the colour conversion on its own. One test checks the palette check, one
 * checks nearest-entry matching through EuclideanQuantizer with its octree cache and
 * Floyd–Steinberg spreader, one checks the exact error split, and one checks that the cache
 * searches each colour once. Each test instance loads def.BMP from the start-up folder and
 * disposes it afterwards.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.Drawing.IshidaImageLib.ColorProcessing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace PrilaNor.Tests
{
    // The rules of the image library that the conversion rests on, against the shipped def.BMP.
    public class ImageLibTests : IDisposable
    {
        private readonly Image mPalette = Image.FromFile(Path.Combine(Application.StartupPath, "def.BMP"));

        public void Dispose()
        {
            mPalette.Dispose();
        }

        /// <summary>
        /// Fills a bitmap with one colour and converts it to 8bpp against def.BMP's palette. A new
        /// octree and spreader are made for each call, so no indices cached in another call are
        /// reused.
        /// </summary>
        private Bitmap Quantize(Color color, int width, int height)
        {
            using (Bitmap image = new Bitmap(width, height))
            using (Graphics graphics = Graphics.FromImage(image))
            {
                graphics.Clear(color);
                return new EuclideanQuantizer(new OctreeQuantizer(), new FloydSteinbergDithering()).Convert(image, mPalette, PixelFormat.Format8bppIndexed);
            }
        }

        [Fact]
        public void CheckColourTableRefusesPaletteBitmapWithoutColourTable()
        {
            using (Bitmap image = new Bitmap(4, 4, PixelFormat.Format24bppRgb))
            {
                ColorCheck check = new ColorCheck();
                // A 24bpp bitmap lacks the Indexed flag, so used as a palette it is refused with
                // ArgumentException. def.BMP passes, showing that it is indexed and has entries.
                Assert.Throws<ArgumentException>(() => check.CheckColourTable(image, image));
                check.CheckColourTable(image, mPalette);
            }
        }

        [Fact]
        public void EachPixelTakesNearestPaletteEntry()
        {
            // Mid grey is nearer the grey ramp's (131, 131, 131) than any colour of the cube.
            Assert.Equal(Color.FromArgb(131, 131, 131).ToArgb(), Quantize(Color.FromArgb(128, 128, 128), 1, 1).GetPixel(0, 0).ToArgb());
            // (200, 30, 130) is expected to land on (204, 51, 153), an entry whose channels are
            // all multiples of 51.
            Assert.Equal(Color.FromArgb(204, 51, 153).ToArgb(), Quantize(Color.FromArgb(200, 30, 130), 1, 1).GetPixel(0, 0).ToArgb());
        }

        [Fact]
        public void ErrorIsSpreadFloydSteinbergWise()
        {
            float[,] channel = new float[3, 2];
            new FloydSteinbergDithering().SpreadError(channel, 1, 0, 16);
            // An error of 16 at (1, 0) adds 7 at (2, 0), 3 at (0, 1), 5 at (1, 1) and 1 at (2, 1).
            // The array is indexed [x, y], so each inner pair is one column, y = 0 then 1.
            Assert.Equal(new float[,] { { 0, 3 }, { 0, 5 }, { 7, 1 } }, channel);

            // At the right and bottom edges the error that has nowhere to go is dropped.
            new FloydSteinbergDithering().SpreadError(channel, 2, 1, 16);
            // From (2, 1), each of the four targets has x = 3 or y = 2 or both, which is outside
            // the 3 x 2 array, so every value stays the same.
            Assert.Equal(new float[,] { { 0, 3 }, { 0, 5 }, { 7, 1 } }, channel);

            // A colour between two palette entries comes out as a mix of both, near its mean.
            Bitmap mixed = Quantize(Color.FromArgb(255, 0, 25), 16, 16);
            int[] blues = Enumerable.Range(0, 256).Select(i => (int)mixed.GetPixel(i % 16, i / 16).B).ToArray();
            Assert.Equal(new[] { 0, 51 }, blues.Distinct().OrderBy(b => b));
            Assert.InRange(blues.Average(), 22.0, 28.0);
        }

        [Fact]
        public void OctreeSearchesEachDistinctColourOnce()
        {
            OctreeQuantizer octree = new OctreeQuantizer();
            int searches = 0;
            // The search returns a running count, so each returned index shows how many searches
            // have run so far.
            Func<Color, int> search = color => ++searches;

            Assert.Equal(1, octree.GetPaletteIndex(Color.FromArgb(10, 20, 30), search));
            // The same colour reaches the same leaf, and the stored index is returned without a
            // new search.
            Assert.Equal(1, octree.GetPaletteIndex(Color.FromArgb(10, 20, 30), search));
            // Blues 30 and 31 differ only in their lowest bit, so the two paths part at the last
            // level and the new colour is searched.
            Assert.Equal(2, octree.GetPaletteIndex(Color.FromArgb(10, 20, 31), search));
            octree.Clear();
            // Clear replaces the root, so a colour seen before is searched again.
            Assert.Equal(3, octree.GetPaletteIndex(Color.FromArgb(10, 20, 30), search));
        }
    }
}
