/*
 * A Windows Forms control that shows a scaled copy of a bitmap with four slider lines marking a
 * crop rectangle, held in pixels of the original image. Initialize has to run after
 * DistanceToImage is set: it computes scale and builds the scaled bitmap, and nothing is painted
 * before that. The mouse handlers turn control coordinates back into image pixels through scale
 * and DistanceToImage, and pass every change to MoveSlider. MoveSlider clamps the value, applies
 * Ratio through KeepRatio and Place, repaints and raises OnSliderMoved. GetCuttedImage then copies
 * the chosen rectangle out of the original bitmap.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace SBIP.Forms {
    public enum Slider { Left, Right, Top, Bottom }

    /// <summary>
    /// Shows an image with four sliders (left, right, top, bottom) that mark the part of the image to cut out.
    /// Positions are in pixels of the original image.
    /// </summary>
    public class ImageCut : Control {
        /// <summary>
        /// The full-size bitmap that every position refers to; Dispose below disposes only the
        /// scaled copy, not this one.
        /// </summary>
        private readonly Bitmap image;
        private readonly float maxWidth, maxHeight;
        /// <summary>
        /// Null until Initialize runs; OnPaint returns early while it is null.
        /// </summary>
        private Bitmap scaled;
        /// <summary>
        /// Control pixels per image pixel; it can exceed 1 when a small image is scaled up to fit.
        /// </summary>
        private float scale = 1;
        /// <summary>
        /// Right and bottom are exclusive ends, so width is right - left; they start at the full
        /// image size, so the first cut is the whole picture.
        /// </summary>
        private int left, right, top, bottom;
        /// <summary>
        /// Null when no slider is under the mouse or being dragged; dragged is set on mouse down
        /// and cleared on mouse up.
        /// </summary>
        private Slider? hovered, dragged;
        /// <summary>
        /// Control pixels between the click and the slider line, subtracted while dragging so the
        /// line does not jump to the cursor.
        /// </summary>
        private int grabOffset;
        /// <summary>
        /// The vertical and horizontal slider last grabbed with the mouse; the MoveSelected methods
        /// move these.
        /// </summary>
        private Slider selectedVertical = Slider.Left;
        private Slider selectedHorizontal = Slider.Top;

        public ImageCut(Bitmap image, float maxWidth, float maxHeight) {
            this.image = image;
            this.maxWidth = maxWidth;
            this.maxHeight = maxHeight;
            right = image.Width;
            bottom = image.Height;
            SetStyle(ControlStyles.OptimizedDoubleBuffer | ControlStyles.AllPaintingInWmPaint |
                     ControlStyles.UserPaint | ControlStyles.Selectable, true);
        }

        public event Action OnSliderMoved;

        public int DistanceToImage { get; set; }
        public byte LineStrength { get; set; }
        public Color ColorRolloverSlider { get; set; }

        //height / width of the cut, 0 for a free cut
        public float Ratio { get; set; }

        public int LeftPosition { get { return left; } }
        public int RightPosition { get { return right; } }
        public int TopPosition { get { return top; } }
        public int BottomPosition { get { return bottom; } }
        public int OriginalWidth { get { return image.Width; } }
        public int OriginalHeight { get { return image.Height; } }
        public int ActualWidth { get { return right - left; } }
        public int ActualHeight { get { return bottom - top; } }

        //smallest width and height the sliders leave
        public int MinSizeOfImage { get { return 10; } }

        //sizes the control: the image scaled to fit, with DistanceToImage around it
        //(the form has room for maxWidth x maxHeight plus one DistanceToImage, so the image gets one less)
        public void Initialize() {
            // Leaves room for DistanceToImage; e.g. maxWidth 800, maxHeight 600, DistanceToImage
            // 20 and an image of 1560x580 give min(780/1560, 580/580) = 0.5.
            scale = Math.Min((maxWidth - DistanceToImage) / image.Width, (maxHeight - DistanceToImage) / image.Height);
            int w = (int)(image.Width * scale);
            int h = (int)(image.Height * scale);
            scaled = new Bitmap(w, h);
            using (Graphics g = Graphics.FromImage(scaled)) {
                g.InterpolationMode = InterpolationMode.HighQualityBicubic;
                g.DrawImage(image, 0, 0, w, h);
            }
            // With that example the scaled image is 780x290 and the control is 820x330: a
            // DistanceToImage margin on every side, where the handles are drawn.
            Size = new Size(w + 2 * DistanceToImage, h + 2 * DistanceToImage);
            Invalidate();
        }

        public void MoveSelectedVerticalSlider(int delta) {
            MoveSlider(delta, selectedVertical);
        }

        public void MoveSelectedHorizontalSlider(int delta) {
            MoveSlider(delta, selectedHorizontal);
        }

        /// <summary>
        /// Moves a slider by delta pixels of the original image, inside the image and at least MinSizeOfImage
        /// from its opposite. With a Ratio the partner sliders follow, so MoveSlider(0, Slider.Left) applies a new Ratio.
        /// </summary>
        public void MoveSlider(int delta, Slider slider) {
            switch (slider) {
                // Each side stays inside the image and at least MinSizeOfImage from its opposite;
                // e.g. with right 100, left + delta = 95 becomes 90, and any negative result
                // becomes 0.
                case Slider.Left: left = Clamp(left + delta, 0, right - MinSizeOfImage); break;
                case Slider.Right: right = Clamp(right + delta, left + MinSizeOfImage, OriginalWidth); break;
                case Slider.Top: top = Clamp(top + delta, 0, bottom - MinSizeOfImage); break;
                case Slider.Bottom: bottom = Clamp(bottom + delta, top + MinSizeOfImage, OriginalHeight); break;
            }
            // Runs after the clamp, so the ratio is fitted around the value the clamp allowed.
            if (Ratio != 0) KeepRatio(slider);
            Invalidate();
            // Raised on every call, even when the clamp left the position unchanged.
            if (OnSliderMoved != null) OnSliderMoved();
        }

        public Bitmap GetCuttedImage() {
            // Works because right and bottom are exclusive, so ActualWidth and ActualHeight are
            // exact pixel counts.
            return image.Clone(new Rectangle(left, top, ActualWidth, ActualHeight), image.PixelFormat);
        }

        //the moved side keeps its size (as far as the image allows), the other side follows
        private void KeepRatio(Slider slider) {
            if (slider == Slider.Left || slider == Slider.Right) {
                // The width range keeps the derived height at least MinSizeOfImage and inside the
                // image; e.g. Ratio 0.5 on a 400x300 image allows widths 20..400, and Ratio 2
                // allows widths 10..150.
                int w = Clamp(right - left, (int)Math.Ceiling(MinSizeOfImage * Math.Max(1, 1 / Ratio)),
                              Math.Min(OriginalWidth, (int)(OriginalHeight / Ratio)));
                // A moved Right keeps left fixed and a moved Left keeps right fixed, so only the
                // dragged edge moves; the height is then laid out from the current top.
                Place(ref left, ref right, w, slider == Slider.Right, OriginalWidth);
                Place(ref top, ref bottom, (int)Math.Round(w * Ratio), true, OriginalHeight);
            } else {
                // The same as the width branch with the axes swapped: heights are limited so that
                // h / Ratio stays at least MinSizeOfImage and inside the image width.
                int h = Clamp(bottom - top, (int)Math.Ceiling(MinSizeOfImage * Math.Max(1, Ratio)),
                              Math.Min(OriginalHeight, (int)(OriginalWidth * Ratio)));
                Place(ref top, ref bottom, h, slider == Slider.Bottom, OriginalHeight);
                Place(ref left, ref right, (int)Math.Round(h / Ratio), true, OriginalWidth);
            }
        }

        //sets lo..hi to size, keeping lo (or hi) where it is unless that leaves 0..max
        private static void Place(ref int lo, ref int hi, int size, bool keepLo, int max) {
            // If the range would pass the image edge, it is moved back inside at the same size;
            // e.g. lo 350, size 100, max 400 gives hi 450, which becomes hi 400, lo 300.
            if (keepLo) {
                hi = lo + size;
                if (hi > max) { hi = max; lo = max - size; }
            } else {
                lo = hi - size;
                if (lo < 0) { lo = 0; hi = size; }
            }
        }

        private static int Clamp(int value, int min, int max) {
            return Math.Max(min, Math.Min(max, value));
        }

        private bool IsVertical(Slider slider) {
            return slider == Slider.Left || slider == Slider.Right;
        }

        private int Position(Slider slider) {
            // Indexed by the enum's order, Left, Right, Top, Bottom = 0..3, which has to match the
            // order of this array.
            return new[] { left, right, top, bottom }[(int)slider];
        }

        //position of a slider on the control
        private int ScreenPosition(Slider slider) {
            // Example: DistanceToImage 20, scale 0.5 and left 100 give 20 + 50 = 70.
            return DistanceToImage + (int)Math.Round(Position(slider) * scale);
        }

        private int HandleWidth {
            // Integer division: LineStrength 3 gives 1 + 4 = 5 pixels on each side of the line.
            get { return LineStrength / 2 + 4; }
        }

        //the slider nearest to the point, if one is within its handle's width
        private Slider? SliderAt(Point p) {
            Slider? result = null;
            // Starting at HandleWidth + 1 means only distances up to HandleWidth count; because
            // the comparison is strict, a tie keeps the slider that comes first in enum order.
            int best = HandleWidth + 1;
            foreach (Slider slider in Enum.GetValues(typeof(Slider))) {
                // Only the coordinate across the line is compared, so a point anywhere along the
                // line, margin included, counts.
                int distance = Math.Abs((IsVertical(slider) ? p.X : p.Y) - ScreenPosition(slider));
                if (distance < best) {
                    best = distance;
                    result = slider;
                }
            }
            return result;
        }

        protected override void OnMouseDown(MouseEventArgs e) {
            base.OnMouseDown(e);
            Focus();
            dragged = SliderAt(e.Location);
            if (dragged == null) return;
            Slider slider = dragged.Value;
            // Saved in control pixels, so it can be removed before converting back to image pixels
            // in OnMouseMove.
            grabOffset = (IsVertical(slider) ? e.X : e.Y) - ScreenPosition(slider);
            if (IsVertical(slider)) selectedVertical = slider;
            else selectedHorizontal = slider;
        }

        protected override void OnMouseMove(MouseEventArgs e) {
            base.OnMouseMove(e);
            if (dragged != null) {
                Slider slider = dragged.Value;
                // Example: e.X 75, grabOffset 5, DistanceToImage 20 and scale 0.5 give (75 - 5 -
                // 20) / 0.5 = 100; the move goes as a delta so clamping and Ratio still apply.
                int position = (int)Math.Round(((IsVertical(slider) ? e.X : e.Y) - grabOffset - DistanceToImage) / scale);
                if (position != Position(slider)) MoveSlider(position - Position(slider), slider);
                return;
            }
            Slider? now = SliderAt(e.Location);
            Cursor = now == null ? Cursors.Default : IsVertical(now.Value) ? Cursors.SizeWE : Cursors.SizeNS;
            // Repaints only when the hovered slider changes, so simple mouse moves do not redraw
            // the control.
            if (now != hovered) {
                hovered = now;
                Invalidate();
            }
        }

        protected override void OnMouseUp(MouseEventArgs e) {
            base.OnMouseUp(e);
            dragged = null;
            // Recomputed at the release point, because the highlight may now belong to another
            // slider or to none.
            hovered = SliderAt(e.Location);
            Invalidate();
        }

        protected override void OnMouseLeave(EventArgs e) {
            base.OnMouseLeave(e);
            // During a drag the highlight stays even when the mouse leaves the control.
            if (dragged == null && hovered != null) {
                hovered = null;
                Invalidate();
            }
        }

        protected override void OnPaint(PaintEventArgs e) {
            base.OnPaint(e);
            if (scaled == null) return;
            Graphics g = e.Graphics;
            int d = DistanceToImage;
            int w = scaled.Width, h = scaled.Height;
            g.DrawImage(scaled, d, d, w, h);

            //darken what is cut away
            int l = ScreenPosition(Slider.Left), r = ScreenPosition(Slider.Right);
            int t = ScreenPosition(Slider.Top), b = ScreenPosition(Slider.Bottom);
            using (var shade = new SolidBrush(Color.FromArgb(160, Color.Black))) {
                // The left and right strips cover the full height; the top and bottom strips run
                // only between l and r, so no corner is darkened twice.
                g.FillRectangle(shade, d, d, l - d, h);
                g.FillRectangle(shade, r, d, d + w - r, h);
                g.FillRectangle(shade, l, d, r - l, t - d);
                g.FillRectangle(shade, l, b, r - l, d + h - b);
            }

            //sliders: a line across the image and a handle on both ends
            int hw = HandleWidth;
            foreach (Slider slider in Enum.GetValues(typeof(Slider))) {
                Color color = slider == hovered || slider == dragged ? ColorRolloverSlider : Color.Black;
                int p = ScreenPosition(slider);
                using (var pen = new Pen(color, LineStrength))
                using (var brush = new SolidBrush(color)) {
                    if (IsVertical(slider)) {
                        g.DrawLine(pen, p, d, p, d + h);
                        // The handles sit in the margin; d - d / 2 makes the top handle reach the
                        // image for odd d, e.g. d 21 gives y 10 and height 11.
                        g.FillRectangle(brush, p - hw, d / 2, 2 * hw, d - d / 2);
                        g.FillRectangle(brush, p - hw, d + h, 2 * hw, d / 2);
                    } else {
                        g.DrawLine(pen, d, p, d + w, p);
                        g.FillRectangle(brush, d / 2, p - hw, d - d / 2, 2 * hw);
                        g.FillRectangle(brush, d + w, p - hw, d / 2, 2 * hw);
                    }
                }
            }
        }

        protected override void Dispose(bool disposing) {
            // Only the bitmap built by Initialize is disposed; the original image is left to
            // whoever passed it in.
            if (disposing && scaled != null) {
                scaled.Dispose();
                scaled = null;
            }
            base.Dispose(disposing);
        }
    }
}
