using System.Drawing;
using SBIP.Forms;
using Xunit;

namespace Picturez.Tests {
    public class ImageCutTests {
        private static ImageCut NewCut(int width, int height) {
            var image = new Bitmap(width, height);
            for (int y = 0; y < height; y++) {
                for (int x = 0; x < width; x++) {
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

            cut.MoveSlider(-50, Slider.Left);
            cut.MoveSlider(500, Slider.Right);
            Assert.Equal(0, cut.LeftPosition);
            Assert.Equal(200, cut.RightPosition);

            cut.MoveSlider(30, Slider.Top);
            cut.MoveSlider(-500, Slider.Bottom);
            Assert.Equal(30, cut.TopPosition);
            Assert.Equal(30 + cut.MinSizeOfImage, cut.BottomPosition);

            cut.MoveSlider(500, Slider.Left);
            Assert.Equal(200 - cut.MinSizeOfImage, cut.LeftPosition);
            Assert.Equal(5, moved);
        }

        [Fact]
        public void RatioGivesFourToThreeCut() {
            ImageCut cut = NewCut(200, 200);
            cut.Ratio = 3f / 4;

            cut.MoveSlider(0, Slider.Left);
            Assert.Equal(200, cut.ActualWidth);
            Assert.Equal(150, cut.ActualHeight);

            cut.MoveSlider(-40, Slider.Right);
            Assert.Equal(160, cut.ActualWidth);
            Assert.Equal(120, cut.ActualHeight);
        }

        [Fact]
        public void CuttedImageIsThePartBetweenTheSliders() {
            ImageCut cut = NewCut(120, 90);
            cut.MoveSlider(10, Slider.Left);
            cut.MoveSlider(-20, Slider.Right);
            cut.MoveSlider(5, Slider.Top);
            cut.MoveSlider(-15, Slider.Bottom);

            Bitmap result = cut.GetCuttedImage();

            Assert.Equal(new Size(90, 70), result.Size);
            Assert.Equal(Color.FromArgb(255, 10, 5, 7), result.GetPixel(0, 0));
            Assert.Equal(Color.FromArgb(255, 99, 74, 7), result.GetPixel(89, 69));
        }
    }
}
