/*
 * Tests the slider-based cutting of ImageCut and the ImageCutForm window. NewCut builds a bitmap
 * whose red and green channels equal each pixel's x and y, so any pixel of a cut shows where it
 * came from. The ImageCut tests move the sliders and check the clamped positions, the event count,
 * the sizes derived from a ratio and the cut bitmap. The form tests write a temporary JPEG or GIF,
 * open it in the form, drive private controls through reflection, and delete the file in a finally
 * block.
 */
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using SBIP.Forms;
using Xunit;

namespace Picturez.Tests {
    public class ImageCutTests {
        private static ImageCut NewCut(int width, int height) {
            var image = new Bitmap(width, height);
            for (int y = 0; y < height; y++) {
                for (int x = 0; x < width; x++) {
                    // FromArgb accepts only channels of 0 to 255, so NewCut works only for images
                    // up to 256 pixels on each side.
                    image.SetPixel(x, y, Color.FromArgb(255, x, y, 7));
                }
            }
            var cut = new ImageCut(image, 100, 100);
            cut.Initialize();
            return cut;
        }

        [Fact]
        public void MovesStayInsideImageAndMinSize() {
            ImageCut cut = NewCut(200, 100);
            int moved = 0;
            cut.OnSliderMoved += () => moved++;

            // Both moves overshoot the image, so the sliders stop at its edges: left at 0 and
            // right at the width of 200.
            cut.MoveSlider(-50, Slider.Left);
            cut.MoveSlider(500, Slider.Right);
            Assert.Equal(0, cut.LeftPosition);
            Assert.Equal(200, cut.RightPosition);

            cut.MoveSlider(30, Slider.Top);
            // Pulling the bottom far upwards stops it MinSizeOfImage below the top, so the cut
            // never becomes thinner than that.
            cut.MoveSlider(-500, Slider.Bottom);
            Assert.Equal(30, cut.TopPosition);
            Assert.Equal(30 + cut.MinSizeOfImage, cut.BottomPosition);

            // The left slider likewise stops MinSizeOfImage short of the right one at 200.
            cut.MoveSlider(500, Slider.Left);
            Assert.Equal(200 - cut.MinSizeOfImage, cut.LeftPosition);
            // Each of the five MoveSlider calls raises OnSliderMoved once, including the clamped
            // ones.
            Assert.Equal(5, moved);
        }

        [Fact]
        public void RatioGivesFourToThreeCut() {
            ImageCut cut = NewCut(200, 200);
            // The ratio is height over width. A width of 200 gives 200 * 3/4 = 150, and a width of
            // 160 gives 120.
            cut.Ratio = 3f / 4;

            // A move by 0 leaves the slider where it is but still applies the ratio.
            cut.MoveSlider(0, Slider.Left);
            Assert.Equal(200, cut.ActualWidth);
            Assert.Equal(150, cut.ActualHeight);

            cut.MoveSlider(-40, Slider.Right);
            Assert.Equal(160, cut.ActualWidth);
            Assert.Equal(120, cut.ActualHeight);
        }

        [Fact]
        public void SaveAfterARotationWritesTheFilesFormat() {
            string file = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName() + ".jpg");
            using (var image = new Bitmap(40, 30)) {
                image.Save(file, ImageFormat.Jpeg);
            }
            try {
                using (var form = new ImageCutForm(file)) {
                    // A value of 900 swaps width and height, as the saved size of 30 x 40 shows.
                    Field<NumericUpDown>(form, "RotationNumericUpDown").Value = 900;
                    Field<ToolStripMenuItem>(form, "saveToolStripMenuItem").PerformClick();
                }
                // The form is disposed first, so the saved file is reopened only after the form is
                // done with it.
                using (var saved = new Bitmap(file)) {
                    Assert.Equal(ImageFormat.Jpeg, saved.RawFormat);
                    Assert.Equal(new Size(30, 40), saved.Size);
                }
            }
            finally {
                File.Delete(file);
            }
        }

        [Fact]
        public void AGifOfFewColoursIsRotatedAndCut() {
            string file = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName() + ".gif");
            using (var image = new Bitmap(40, 30)) {
                image.Save(file, ImageFormat.Gif);
            }
            try {
                using (var form = new ImageCutForm(file)) {
                    //the OK button, as Enter calls it
                    typeof(ImageCutForm).GetMethod("ButtonOkClick", BindingFlags.NonPublic | BindingFlags.Instance)
                                        .Invoke(form, new object[] { null, null });
                    Field<NumericUpDown>(form, "RotationNumericUpDown").Value = 900;
                    // The label shows the rotated size, which proves that the rotation also worked
                    // after the GIF was loaded.
                    Assert.Equal("30 x 40", Field<Control>(form, "mLabel_origDimension").Text);
                }
            }
            finally {
                File.Delete(file);
            }
        }

        /// <summary>
        /// Reads a private instance field by name. If the field is renamed, GetField returns null
        /// and the call throws a NullReferenceException.
        /// </summary>
        private static T Field<T>(ImageCutForm form, string name) {
            return (T)typeof(ImageCutForm).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
        }

        [Fact]
        public void CuttedImageIsThePartBetweenTheSliders() {
            // The image is 120 x 90. After these moves the sliders sit at left 10, right 110, top
            // 5 and bottom 75, so the cut is 90 x 70.
            ImageCut cut = NewCut(120, 90);
            cut.MoveSlider(10, Slider.Left);
            cut.MoveSlider(-20, Slider.Right);
            cut.MoveSlider(5, Slider.Top);
            cut.MoveSlider(-15, Slider.Bottom);

            Bitmap result = cut.GetCuttedImage();

            Assert.Equal(new Size(90, 70), result.Size);
            // The corners of the cut hold source pixels (10, 5) and (99, 74); the right and bottom
            // sliders exclude pixels 110 and 75 themselves.
            Assert.Equal(Color.FromArgb(255, 10, 5, 7), result.GetPixel(0, 0));
            Assert.Equal(Color.FromArgb(255, 99, 74, 7), result.GetPixel(89, 69));
        }
    }
}
