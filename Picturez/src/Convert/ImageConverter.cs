/*
 * Converts an image file to a chosen format and size and writes it to a new or the same path, with
 * optional centre cropping, resampling quality and deletion of the source. Each public ConvertTo
 * overload only works out target dimensions and file roles, then hands off to Core. Core loads the
 * file, crops, resamples through CloneBitmap, copies metadata, saves and reports failure as false
 * after showing a message box. Images that are not 24 or 32 bpp colour are resampled as 32 bpp
 * ARGB and then reduced to 8 bpp grayscale by ARGBTo8Bit. The unsafe pixel loops walk locked
 * bitmap memory and skip each row's stride padding.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.Drawing.Drawing2D;

namespace Picturez {
    public static class ImageConverter {
        #region Public Members

        /// <summary>
        /// Drops the alpha byte of each pixel and copies the blue, green and red bytes in memory
        /// order. The source pointer advances four bytes per pixel, so the source must be a 32 bpp
        /// format.
        /// </summary>
        public static Bitmap ARGBToRGB(Bitmap source) {
            int width = source.Width;
            int height = source.Height;

            Rectangle lockRectangle = new Rectangle(0, 0, width, height);

            Bitmap result = new Bitmap(width, height, PixelFormat.Format24bppRgb);
            BitmapData resultData = result.LockBits(lockRectangle, ImageLockMode.WriteOnly, PixelFormat.Format24bppRgb);
            BitmapData sourceData = source.LockBits(lockRectangle, ImageLockMode.ReadOnly, source.PixelFormat);
            // Rows of the result are padded to a multiple of four bytes; for a width of 5, 15
            // bytes are written and the stride is 16, so 1 byte is skipped per row.
            int dataOffset = resultData.Stride - width * 3;

            unsafe {
                byte* sourcePixel = (byte*)sourceData.Scan0.ToPointer();
                byte* resultPixel = (byte*)resultData.Scan0.ToPointer();

                for (int y = 0; y < height; y++) {
                    for (int x = 0; x < width; x++) {
                        *(resultPixel + 2) = *(sourcePixel + 2);
                        *(resultPixel + 1) = *(sourcePixel + 1);
                        *(resultPixel) = *(sourcePixel);

                        sourcePixel += 4;
                        resultPixel += 3;
                    }
                    resultPixel += dataOffset;
                }
            }

            // Both bitmaps must be unlocked before the result can be used or the source drawn or
            // saved.
            source.UnlockBits(sourceData);
            result.UnlockBits(resultData);
            return result;
        }

        public static bool ConvertTo(ImageFormat format, string imageFile, bool overwrite, byte jpegQuality, bool highquality) {
            return Core(imageFile, imageFile, overwrite, 0, 0, format, jpegQuality, false, highquality);
        }

        /// <summary>
        /// Scales so the longer side equals biggerSideLength; the float sizes are truncated to int,
        /// so a computed 533.33 becomes 533.
        /// </summary>
        public static bool ConvertTo(ImageFormat format, string imageFile, bool overwrite, byte jpegQuality, int biggerSideLength, bool highquality) {
            float newWidth, newHeight;
            CalcBiggerSideLength(imageFile, biggerSideLength, out newWidth, out newHeight);
            return Core(imageFile, imageFile, overwrite, (int)newWidth, (int)newHeight, format, jpegQuality, false, highquality);
        }

        /// <summary>
        /// When width and height differ in ratio from the image and cropToRatio is false, the image
        /// is stretched to fit.
        /// </summary>
        public static bool ConvertTo(ImageFormat format, string imageFile, bool overwrite, byte jpegQuality, int width, int height, bool cropToRatio, bool highquality) {
            return Core(imageFile, imageFile, overwrite, width, height, format, jpegQuality, cropToRatio, highquality);
        }

        /// <summary>
        /// Here deleteOriginal maps onto Core's overwrite flag, which deletes the source only when
        /// newFile resolves to a different path.
        /// </summary>
        public static bool ConvertTo(ImageFormat format, string originalFile, string newFile, byte jpegQuality, bool deleteOriginal, bool highquality) {
            return Core(originalFile, newFile, deleteOriginal, 0, 0, format, jpegQuality, false, highquality);
        }

        public static bool ConvertTo(ImageFormat format, string originalFile, string newFile, byte jpegQuality, int biggerSideLength, bool deleteOriginal, bool highquality) {
            float newWidth, newHeight;
            CalcBiggerSideLength(originalFile, biggerSideLength, out newWidth, out newHeight);
            return Core(originalFile, newFile, deleteOriginal, (int)newWidth, (int)newHeight, format, jpegQuality, false, highquality);
        }

        public static bool ConvertTo(ImageFormat format, string originalFile, string newFile, byte quality, int width, int height, bool cropToRatio, bool deleteOriginal, bool highquality) {
            return Core(originalFile, newFile, deleteOriginal, width, height, format, quality, cropToRatio, highquality);
        }

        /// <summary>
        /// Set palette of 8 bpp indexed image to gray scale
        /// </summary>
        /// <param name="bitmap">Image to set palette to</param>
        public static void SetColorPaletteToGray(Bitmap bitmap) {
            ColorPalette palette = bitmap.Palette;

            for (int i = 0; i < palette.Entries.Length; i++) {
                palette.Entries[i] = Color.FromArgb(i, i, i);
            }

            // Bitmap.Palette hands back a copy, so the edited entries take effect only when it is
            // assigned back.
            bitmap.Palette = palette;
        }

        #endregion Public Members

        #region Private Members

        /// <summary>
        /// Keeps the aspect ratio k = w / h; for 4000x3000 and 800, k is 1.333, so w becomes 800
        /// and h 600. A square image takes the else branch and gets both sides equal to
        /// biggerSideLength.
        /// </summary>
        private static void CalcBiggerSideLength(string imageFile, int biggerSideLength, out float w, out float h) {
            Bitmap image = new Bitmap(imageFile);
            w = image.Width;
            h = image.Height;
            float k = w / h;
            if (w > h) {
                w = biggerSideLength;
                h = w / k;
            } else {
                h = biggerSideLength;
                w = h * k;
            }
            image.Dispose();
        }

        /// <summary>
        /// Produces a grayscale 8 bpp indexed image by averaging the blue, green and red bytes; for
        /// R=30, G=60, B=90 the sum 180 gives 60. The gray palette set afterwards makes each index
        /// show as that gray level.
        /// </summary>
        private static Bitmap ARGBTo8Bit(Bitmap source) {
            if (source.PixelFormat != PixelFormat.Format32bppRgb && source.PixelFormat != PixelFormat.Format32bppArgb)
                throw new ArgumentException("Source image can be color (32 bpp) image only");

            int width = source.Width;
            int height = source.Height;

            Rectangle lockRectangle = new Rectangle(0, 0, width, height);

            Bitmap result = new Bitmap(width, height, PixelFormat.Format8bppIndexed);
            BitmapData resultData = result.LockBits(lockRectangle, ImageLockMode.WriteOnly, PixelFormat.Format8bppIndexed);
            BitmapData sourceData = source.LockBits(lockRectangle, ImageLockMode.ReadOnly, source.PixelFormat);
            // One byte per result pixel, so only the stride padding beyond width is skipped at the
            // end of each row.
            int dataOffset = resultData.Stride - width;

            unsafe {
                byte* sourcePixel = (byte*)sourceData.Scan0.ToPointer();
                byte* resultPixel = (byte*)resultData.Scan0.ToPointer();

                for (int y = 0; y < height; y++) {
                    for (int x = 0; x < width; x++) {
                        int byteValue = *(sourcePixel + 2) + *(sourcePixel + 1) + *(sourcePixel);
                        byteValue /= 3;
                        *resultPixel = (byte)byteValue;
                        sourcePixel += 4;
                        ++resultPixel;
                    }
                    resultPixel += dataOffset;
                }
            }

            source.UnlockBits(sourceData);
            result.UnlockBits(resultData);
            SetColorPaletteToGray(result);
            return result;
        }

        // Clone image to an image with some specific width, height and pixel format
        private static Bitmap CloneBitmap(Bitmap source, int width, int height, PixelFormat format, bool highquality) {
            Bitmap dst = new Bitmap(width, height, format);
            Graphics gr = Graphics.FromImage(dst);
            if (highquality) {
                gr.InterpolationMode = InterpolationMode.HighQualityBicubic;
                gr.PixelOffsetMode = PixelOffsetMode.HighQuality;
                gr.SmoothingMode = SmoothingMode.HighQuality;

            } else {
                gr.InterpolationMode = InterpolationMode.Bilinear;
                gr.PixelOffsetMode = PixelOffsetMode.HighSpeed;
                gr.SmoothingMode = SmoothingMode.HighSpeed;

            }

            // The whole source is stretched onto the full target rectangle, so any ratio change
            // must already be handled by cropping.
            gr.DrawImage(source, 0, 0, width, height);
            gr.Dispose();
            return dst;
        }

        /// <summary>
        /// Zero for width or height means keep the original size. Returns true after a successful
        /// save and false after any exception, whose message is shown to the user.
        /// </summary>
        private static bool Core(string originalFile, string newFile, bool overwrite, int width, int height, ImageFormat format, byte quality, bool cropToRatio, bool highquality) {
            try {
                using (Bitmap original = new Bitmap(originalFile)) {
                    // Metadata is read now because the original bitmap is disposed before the
                    // converted one is saved.
                    PropertyItem[] propItems = original.PropertyItems;

                    if (width == 0 || height == 0) {
                        width = original.Width;
                        height = original.Height;
                    }

                    float newRatio = (float)width / height;

                    float oldHeight = original.Height;
                    float oldWidth = original.Width;
                    float cropX = 0;
                    float cropY = 0;
                    float cropWidth = oldWidth;
                    float cropHeight = oldHeight;

                    // Cuts a centred region with the target ratio; 4000x3000 to 1000x1000 gives
                    // ratio 1, so cropWidth is 3000 and cropX 500.
                    if (cropToRatio) {
                        if (oldWidth / oldHeight > newRatio) {
                            cropWidth = oldHeight * newRatio;
                            cropX = (oldWidth - cropWidth) / 2;
                        }
                        else if (oldWidth / oldHeight <= newRatio) {
                            cropHeight = oldWidth / newRatio;
                            cropY = (oldHeight - cropHeight) / 2;
                        }
                    }

                    RectangleF cropArea = new RectangleF(cropX, cropY, cropWidth, cropHeight);
                    Bitmap converted = original.Clone(cropArea, original.PixelFormat);

                    // A Bitmap built from a file keeps that file locked until disposed, so it is
                    // released here before the same path is written or deleted; the later dispose
                    // by using is harmless.
                    original.Dispose();

                    if (IsColorImage(converted.PixelFormat)) {
                        // create new image with desired size and same pixel format as source
                        using (Bitmap cropped = converted) {
                            converted = CloneBitmap(cropped, width, height, cropped.PixelFormat, highquality);
                        }
                    }
                    else {
                        // Other formats are first copied into a 32 bpp ARGB bitmap so that
                        // CloneBitmap and ARGBTo8Bit can work on them, which turns the output into
                        // grayscale.
                        using (Bitmap cropped = converted)
                        using (Bitmap argb = new Bitmap(cropped))
                        using (Bitmap resized = CloneBitmap(argb, width, height, argb.PixelFormat, highquality)) {
                            converted = ARGBTo8Bit(resized);
                        }
                    }

                    Program.ReduceMemoryUsage();

                    // The extension follows the format name in lower case, with Jpeg written as
                    // jpg; photo.bmp saved as Png becomes photo.png.
                    newFile = System.IO.Path.ChangeExtension(newFile, format.ToString().Replace("Jpeg", "jpg").ToLower());

                    //the original is deleted once the new file is written
                    bool deleteOriginal = false;
                    // Paths are compared with slashes unified and case ignored. A different target
                    // with overwrite set deletes the source after saving; the same target without
                    // overwrite gets a _1 suffix, as in photo_1.png.
                    if (newFile.Replace('\\', '/').ToLower() != originalFile.Replace('\\', '/').ToLower()) {
                        if (overwrite) {
                            deleteOriginal = true;
                        }
                    }
                    else {
                        if (!overwrite) {
                            newFile = newFile.Substring(0, newFile.LastIndexOf('.')) + "_1." + format.ToString().Replace("Jpeg", "jpg").ToLower();
                        }
                    }

                    newFile = newFile.Replace('\\','/');
                    int dirIndex = newFile.LastIndexOf('/');

                    // A file name without a directory part has no slash and skips directory
                    // creation.
                    if (dirIndex != -1 && !System.IO.Directory.Exists(newFile.Substring(0, dirIndex))) {
                        System.IO.Directory.CreateDirectory(newFile.Substring(0, dirIndex));
                    }

                    foreach (PropertyItem prop in propItems) {
                        try {
                            converted.SetPropertyItem(prop);
                        }
                        catch (NotSupportedException) {
                            //libgdiplus (Mono) takes no property items on a bitmap made in memory
                        }
                    }
                    
                    if (format == ImageFormat.Jpeg) {
                        JpegEncoder.SaveJpeg(newFile, converted, quality);
                    } else {
                        converted.Save(newFile, format);
                    }

                    converted.Dispose();

                    if (deleteOriginal) {
                        System.IO.File.Delete(originalFile);
                    }
                }
            }
            catch (Exception exp) {
                MessageBoxOk.Show(exp.Message, "", true);
                return false;
            }

            return true;
        }

        private static bool IsColorImage(PixelFormat format) {
            if (format == PixelFormat.Format24bppRgb || format == PixelFormat.Format32bppArgb)
                return true;

            if (format == PixelFormat.Format32bppRgb || format == PixelFormat.Format32bppPArgb)
                return true;

            return false;
        }

        #endregion Private Members
    }
}
