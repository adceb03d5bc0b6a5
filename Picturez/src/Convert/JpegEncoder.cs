/*
 * Finds the JPEG encoder among the GDI+ image encoders and saves the bitmap to the file through
 * it, passing the quality as the only encoder parameter.
 */
using System.Drawing;
using System.Drawing.Imaging;

namespace Picturez {
    /// <summary>
    /// Saves a bitmap as JPEG with a quality from 1 to 100.
    /// </summary>
    public static class JpegEncoder {
        public static void SaveJpeg(string file, Bitmap image, byte quality) {
            ImageCodecInfo jpegCodec = null;
            // The loop does not break, so if several encoders matched, the last one is kept.
            foreach (ImageCodecInfo codec in ImageCodecInfo.GetImageEncoders()) {
                if (codec.FormatID == ImageFormat.Jpeg.Guid) {
                    jpegCodec = codec;
                }
            }
            using (EncoderParameters parameters = new EncoderParameters(1)) {
                parameters.Param[0] = new EncoderParameter(Encoder.Quality, (long)quality);
                image.Save(file, jpegCodec, parameters);
            }
        }
    }
}
