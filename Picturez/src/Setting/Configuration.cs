/*
 * Holds one named set of conversion settings as XML-serializable values. The file format is stored
 * as the program's own ImageFormats enum and mapped on demand to a System.Drawing ImageFormat.
 * Every member is a value type or a string, so the shallow Clone gives a copy whose changes do not
 * reach the original.
 */
using System;
using System.Drawing.Imaging;
using System.Xml.Serialization;

namespace Picturez {

    public enum ImageFormats {
        Bmp,
        Emf,
        Gif,
        Jpg,
        Png,
        Tif,
        Wmf
    }

    public enum ResizeVersion {
        No,
        BiggestLength,
        FixedSize
    }

    /// <summary>
    /// The settings of the main window, saved under a name.
    /// </summary>
    public class Configuration : ICloneable {

        //fields, because the main window passes them as out parameters
        public byte JpgQuality = 100;
        /// <summary>
        /// Default resize targets: 1280 for the longest side and 1280x800 for a fixed size.
        /// </summary>
        public int BiggestLength = 1280;
        public int Width = 1280;
        public int Height = 800;

        public Configuration() {
            Name = "";
            Format = ImageFormats.Jpg;
            ResizeVersion = ResizeVersion.No;
            HighQuality = true;
            Path = "";
        }

        public string Name { get; set; }
        public ImageFormats Format { get; set; }
        public ResizeVersion ResizeVersion { get; set; }
        public bool StretchImage { get; set; }
        public bool UseOriginalPath { get; set; }
        public bool FileOverwriting { get; set; }
        public bool HighQuality { get; set; }
        //the output folder, "" if none was chosen
        public string Path { get; set; }

        /// <summary>
        /// Derived from Format and skipped by XmlSerializer, so only Format is written and this is
        /// rebuilt after loading.
        /// </summary>
        [XmlIgnore]
        public ImageFormat DotnetImageFormat {
            get {
                switch (Format) {
                    case ImageFormats.Bmp:
                        return ImageFormat.Bmp;
                    case ImageFormats.Emf:
                        return ImageFormat.Emf;
                    case ImageFormats.Gif:
                        return ImageFormat.Gif;
                    case ImageFormats.Png:
                        return ImageFormat.Png;
                    case ImageFormats.Tif:
                        return ImageFormat.Tiff;
                    case ImageFormats.Wmf:
                        return ImageFormat.Wmf;
                    default:
                        // Jpg and any value outside the enum both give JPEG.
                        return ImageFormat.Jpeg;
                }
            }
        }

        public object Clone() {
            // A shallow copy is enough because strings are immutable and all other members are
            // values.
            return MemberwiseClone();
        }
    }
}
