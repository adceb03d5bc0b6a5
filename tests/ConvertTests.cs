/*
 * Runs ImageConverter.ConvertTo, Program.IsImage, JpegEncoder.SaveJpeg and the IOFile line helpers
 * on real files in a temporary folder named with a new GUID for each test. Source images are
 * generated PNGs of known size and colours, so the results can be checked by size, pixel colour or
 * file existence. The failed-save test answers the error dialog from a timer, because ConvertTo
 * blocks while it is open.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace Picturez.Tests {
    //the convert job through ImageConverter as MainForm calls it, and the helpers it rests on
    public class ConvertTests : IDisposable {
        private readonly string dir = Path.Combine(Path.GetTempPath(), "picturez-" + Guid.NewGuid().ToString("N"));

        public ConvertTests() {
            Directory.CreateDirectory(dir);
        }

        public void Dispose() {
            Directory.Delete(dir, true);
        }

        //an image with a red border of 'border' pixels left and right and a blue middle
        private string MakePng(string name, int width, int height, int border = 0) {
            string file = Path.Combine(dir, name);
            using (Bitmap bitmap = new Bitmap(width, height, PixelFormat.Format24bppRgb))
            using (Graphics g = Graphics.FromImage(bitmap)) {
                g.Clear(Color.Red);
                // Example: width 200 and border 50 leave red in columns 0..49 and 150..199 and
                // blue in 50..149.
                g.FillRectangle(Brushes.Blue, border, 0, width - 2 * border, height);
                bitmap.Save(file, ImageFormat.Png);
            }
            return file;
        }

        private static Size SizeOf(string file) {
            // The bitmap is disposed at once, because a Bitmap loaded from a file keeps the file
            // locked and Dispose could not delete the folder.
            using (Bitmap bitmap = new Bitmap(file)) {
                return bitmap.Size;
            }
        }

        [Fact]
        public void PngToJpegAtOriginalSizeIntoAnOutputFolder() {
            string png = MakePng("photo.png", 40, 30);
            string output = Path.Combine(dir, "out");

            //MainForm: Current.Path + @"\" + the name in the list
            Assert.True(ImageConverter.ConvertTo(ImageFormat.Jpeg, png, output + @"\" + "photo.png", 90, false, true));

            // The output folder did not exist before the call, and the name in the list gets the
            // .jpg extension of the new format.
            Assert.Equal(new Size(40, 30), SizeOf(Path.Combine(output, "photo.jpg")));
            Assert.True(File.Exists(png));
        }

        [Fact]
        public void BiggestSideKeepsTheProportions() {
            string png = MakePng("wide.png", 400, 200);
            Assert.True(ImageConverter.ConvertTo(ImageFormat.Png, png, Path.Combine(dir, "small.png"), 100, 100, false, true));
            // 400x200 with a longest side of 100 gives 100x50, keeping the 2:1 proportion.
            Assert.Equal(new Size(100, 50), SizeOf(Path.Combine(dir, "small.png")));
        }

        [Fact]
        public void FixedSizeCropsInsteadOfStretching() {
            string png = MakePng("bordered.png", 200, 100, 50);
            string cropped = Path.Combine(dir, "cropped.png");
            string stretched = Path.Combine(dir, "stretched.png");

            ImageConverter.ConvertTo(ImageFormat.Png, png, cropped, 100, 100, 100, true, false, true);
            ImageConverter.ConvertTo(ImageFormat.Png, png, stretched, 100, 100, 100, false, false, true);

            using (Bitmap c = new Bitmap(cropped))
            using (Bitmap s = new Bitmap(stretched)) {
                Assert.Equal(new Size(100, 100), c.Size);
                // Cropping 200x100 to 100x100 keeps the middle columns 50..149, which are all
                // blue; stretching squeezes the red border into the first 25 columns, so pixel (1,
                // 50) is red there.
                Assert.Equal(Color.Blue.ToArgb(), c.GetPixel(1, 50).ToArgb());
                Assert.Equal(Color.Red.ToArgb(), s.GetPixel(1, 50).ToArgb());
            }
        }

        [Fact]
        public void SameFormatInItsOwnFolderWithoutOverwritingWritesANumberedFile() {
            string png = MakePng("name.png", 20, 10);
            Assert.True(ImageConverter.ConvertTo(ImageFormat.Png, png, false, 100, true));
            // With no overwriting and the same folder and format, the output gets the suffix _1
            // next to the untouched source.
            Assert.True(File.Exists(Path.Combine(dir, "name_1.png")));
            Assert.True(File.Exists(png));
        }

        //Core reports a failed file in a message box: it is closed as the user would close it
        private static bool AnsweringTheErrorBox(Func<bool> convert) {
            // A Windows Forms timer ticks only while a message loop runs, which the dialog opened
            // inside convert provides; each tick closes every modal form that is open.
            using (Timer timer = new Timer { Interval = 100 }) {
                timer.Tick += (sender, e) => {
                    foreach (Form box in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToArray()) {
                        box.Close();
                    }
                };
                timer.Start();
                return convert();
            }
        }

        [Fact]
        public void AFailedSaveKeepsTheOriginalThatWasToBeDeleted() {
            string png = MakePng("kept.png", 20, 10);
            string output = Path.Combine(dir, "out");
            // A file named out blocks creating the output folder, so the save has to fail.
            File.WriteAllText(output, "a file where the output folder should be");

            Assert.False(AnsweringTheErrorBox(() => ImageConverter.ConvertTo(ImageFormat.Jpeg, png, output + @"\" + "kept.png", 90, true, true)));
            Assert.True(File.Exists(png));
        }

        [Fact]
        public void ANewNameWithoutExtensionGetsTheFormatsExtension() {
            string png = MakePng("photo.png", 20, 10);
            // A target without an extension gets the extension of the chosen format, here .bmp.
            Assert.True(ImageConverter.ConvertTo(ImageFormat.Bmp, png, Path.Combine(dir, "copy"), 100, false, true));
            Assert.Equal(new Size(20, 10), SizeOf(Path.Combine(dir, "copy.bmp")));
        }

        [Fact]
        public void IsImageTakesTheOpenDialogsExtensionsOnly() {
            Assert.True(Program.IsImage(".tiff"));
            Assert.False(Program.IsImage(".txt"));
        }

        [Fact]
        public void JpegQualityChangesTheFileSize() {
            string low = Path.Combine(dir, "low.jpg");
            string high = Path.Combine(dir, "high.jpg");
            using (Bitmap bitmap = new Bitmap(120, 80, PixelFormat.Format24bppRgb)) {
                for (int x = 0; x < 120; x++) {
                    for (int y = 0; y < 80; y++) {
                        // A detailed pattern makes the JPEG size depend on quality; the values
                        // stay in range, since x * 2 is at most 238 and y * 3 at most 237.
                        bitmap.SetPixel(x, y, Color.FromArgb(x * 2, (x * y) % 256, y * 3));
                    }
                }
                JpegEncoder.SaveJpeg(low, bitmap, 10);
                JpegEncoder.SaveJpeg(high, bitmap, 100);
            }
            // Quality 10 has to give less than half the bytes of quality 100, while the image size
            // stays the same.
            Assert.True(new FileInfo(low).Length * 2 < new FileInfo(high).Length);
            Assert.Equal(new Size(120, 80), SizeOf(low));
            Assert.Equal(new Size(120, 80), SizeOf(high));
        }

        [Fact]
        public void WriteLineReplacesOnlyItsLine() {
            string file = Path.Combine(dir, "Options.txt");
            File.WriteAllLines(file, new[] { "Version;2.0.0", "a;1", "b;2", "c;3", "LineStrength;3", "Language;English" });

            // The index is zero-based, so 4 is the fifth line, LineStrength.
            IOFile.WriteLine(file, 4, "LineStrength;5");

            Assert.Equal(new[] { "Version;2.0.0", "a;1", "b;2", "c;3", "LineStrength;5", "Language;English" },
                         File.ReadAllLines(file));
            Assert.Equal("LineStrength;5", IOFile.ReadLine(file, 4));
        }
    }
}
