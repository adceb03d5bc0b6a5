/*
 * Rotates a bitmap about its centre into a new bitmap by inverse mapping: for each result pixel it
 * turns the position back into the source and blends the four nearest source pixels. The result
 * keeps the source size when keepSize is set; otherwise it is sized to the rotated bounding box.
 * Both bitmaps are locked and walked with pointers, so the project must allow unsafe code. The
 * source is only read.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;

namespace Picturez {
    /// <summary>
    /// Rotates an image counter-clockwise by an angle in degrees with bilinear interpolation.
    /// </summary>
    public class RotateBilinear {
        private readonly double angle;
        private readonly bool keepSize;

        public RotateBilinear(double angle, bool keepSize) {
            this.angle = angle;
            this.keepSize = keepSize;
        }

        public Bitmap Apply(Bitmap source) {
            int width = source.Width;
            int height = source.Height;
            // Only 8-bit indexed images stay indexed. Every other format is locked as 24-bit RGB,
            // which GDI+ converts on LockBits, so any alpha channel is not carried into the
            // result.
            PixelFormat format = source.PixelFormat == PixelFormat.Format8bppIndexed ? PixelFormat.Format8bppIndexed : PixelFormat.Format24bppRgb;
            int pixelSize = format == PixelFormat.Format8bppIndexed ? 1 : 3;

            //round away tiny errors so quarter turns stay exact
            double radians = angle * Math.PI / 180;
            double cos = Math.Round(Math.Cos(radians), 10);
            double sin = Math.Round(Math.Sin(radians), 10);

            int newWidth = width;
            int newHeight = height;
            if (!keepSize) {
                // This is the bounding box of the turned rectangle. For example, 100x50 at 90°
                // gives cos 0 and sin 1, so newWidth = ceil(50 − 1e-6) = 50 and newHeight = 100.
                // The small subtraction keeps a value like 50.0000000001 from rounding up to 51.
                newWidth = (int)Math.Ceiling(width * Math.Abs(cos) + height * Math.Abs(sin) - 1e-6);
                newHeight = (int)Math.Ceiling(width * Math.Abs(sin) + height * Math.Abs(cos) - 1e-6);
            }

            //centres of the pixel grids
            double cx = (width - 1) / 2.0;
            double cy = (height - 1) / 2.0;
            double newCx = (newWidth - 1) / 2.0;
            double newCy = (newHeight - 1) / 2.0;

            Bitmap result = new Bitmap(newWidth, newHeight, format);
            if (format == PixelFormat.Format8bppIndexed) {
                //the indices keep their meaning only with the source's colours
                result.Palette = source.Palette;
            }
            BitmapData sourceData = source.LockBits(new Rectangle(0, 0, width, height), ImageLockMode.ReadOnly, format);
            BitmapData resultData = result.LockBits(new Rectangle(0, 0, newWidth, newHeight), ImageLockMode.WriteOnly, format);
            int sourceStride = sourceData.Stride;
            // These are the padding bytes at the end of each result row, because GDI+ rows are
            // padded to a multiple of 4 bytes. For example, newWidth 5 at 24 bits uses 15 of 16
            // bytes, so 1 byte is skipped per row.
            int dataOffset = resultData.Stride - newWidth * pixelSize;

            unsafe {
                byte* sourceBase = (byte*)sourceData.Scan0.ToPointer();
                byte* resultPixel = (byte*)resultData.Scan0.ToPointer();

                for (int y = 0; y < newHeight; y++) {
                    double dy = y - newCy;
                    for (int x = 0; x < newWidth; x++) {
                        double dx = x - newCx;
                        //turn back into the source
                        double sx = dx * cos - dy * sin + cx;
                        double sy = dx * sin + dy * cos + cy;

                        // Points more than half a pixel outside the source get zeros: black in
                        // 24-bit images and palette index 0 in 8-bit ones. This fills the corners
                        // the turn leaves uncovered.
                        if (sx <= -0.5 || sy <= -0.5 || sx >= width - 0.5 || sy >= height - 0.5) {
                            for (int c = 0; c < pixelSize; c++) {
                                resultPixel[c] = 0;
                            }
                        } else {
                            sx = Math.Min(Math.Max(sx, 0), width - 1);
                            sy = Math.Min(Math.Max(sy, 0), height - 1);
                            int x0 = (int)sx;
                            int y0 = (int)sy;
                            // Points within half a pixel of the border are clamped onto the edge.
                            // On the last column or row there is no next pixel, so the same one is
                            // used and the blend reduces to that pixel.
                            int x1 = x0 + 1 < width ? x0 + 1 : x0;
                            int y1 = y0 + 1 < height ? y0 + 1 : y0;
                            double fx = sx - x0;
                            double fy = sy - y0;

                            byte* row0 = sourceBase + y0 * sourceStride;
                            byte* row1 = sourceBase + y1 * sourceStride;
                            for (int c = 0; c < pixelSize; c++) {
                                double top = row0[x0 * pixelSize + c] * (1 - fx) + row0[x1 * pixelSize + c] * fx;
                                double bottom = row1[x0 * pixelSize + c] * (1 - fx) + row1[x1 * pixelSize + c] * fx;
                                // Adding 0.5 before the cast rounds to the nearest value. A
                                // weighted blend of bytes stays within 0 to 255, so the cast
                                // cannot wrap.
                                resultPixel[c] = (byte)(top * (1 - fy) + bottom * fy + 0.5);
                            }
                        }
                        resultPixel += pixelSize;
                    }
                    resultPixel += dataOffset;
                }
            }

            source.UnlockBits(sourceData);
            result.UnlockBits(resultData);
            return result;
        }
    }
}
