/*
 * Tests RotateBilinear on three inputs: a quarter turn that must move every pixel exactly, a 45
 * degree turn that must enlarge the image and fill the uncovered corners, and an 8 bpp indexed
 * image that must keep its format and palette. Each source is built in memory, and the result is
 * compared pixel by pixel or entry by entry.
 */
using System.Drawing;
using System.Drawing.Imaging;
using System.Linq;
using Xunit;

namespace Picturez.Tests {
    public class RotateBilinearTests {
        [Fact]
        public void Rotate90TurnsCounterClockwise() {
            var source = new Bitmap(3, 2, PixelFormat.Format24bppRgb);
            for (int y = 0; y < 2; y++)
                for (int x = 0; x < 3; x++)
                    source.SetPixel(x, y, Color.FromArgb(x * 80, y * 200, 10 + x + y * 3));

            Bitmap result = new RotateBilinear(90, false).Apply(source);

            Assert.Equal(2, result.Width);
            Assert.Equal(3, result.Height);
            //the right column of the source becomes the top row
            for (int y = 0; y < 3; y++)
                for (int x = 0; x < 2; x++)
                    Assert.Equal(source.GetPixel(2 - y, x).ToArgb(), result.GetPixel(x, y).ToArgb());
        }

        [Fact]
        public void Rotate45EnlargesWithBlackCorners() {
            var source = new Bitmap(10, 10, PixelFormat.Format24bppRgb);
            using (Graphics g = Graphics.FromImage(source))
                g.Clear(Color.White);

            Bitmap result = new RotateBilinear(45, false).Apply(source);

            // The result is sized to the box around the rotated square: 10 pixels on each side
            // grow to 15.
            Assert.Equal(15, result.Width);
            Assert.Equal(15, result.Height);
            int black = Color.Black.ToArgb();
            // The four corners lie outside the rotated source and come out black, while the centre
            // still shows the white source.
            Assert.Equal(black, result.GetPixel(0, 0).ToArgb());
            Assert.Equal(black, result.GetPixel(14, 0).ToArgb());
            Assert.Equal(black, result.GetPixel(0, 14).ToArgb());
            Assert.Equal(black, result.GetPixel(14, 14).ToArgb());
            Assert.Equal(Color.White.ToArgb(), result.GetPixel(7, 7).ToArgb());
        }

        [Fact]
        public void Rotate8bppStays8bppWithTheSourcesPalette() {
            var source = new Bitmap(4, 3, PixelFormat.Format8bppIndexed);
            // The gray palette gives the source a known palette, so the result's palette can be
            // compared with it entry by entry.
            ImageConverter.SetColorPaletteToGray(source);

            Bitmap result = new RotateBilinear(30, false).Apply(source);

            Assert.Equal(PixelFormat.Format8bppIndexed, result.PixelFormat);
            Assert.Equal(source.Palette.Entries.Select(c => c.ToArgb()), result.Palette.Entries.Select(c => c.ToArgb()));
        }
    }
}
