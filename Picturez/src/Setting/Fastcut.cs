using System;

namespace Picturez {

    /// <summary>
    /// The pixels cut from each side of an image and its rotation (tenths of a degree), saved under a name.
    /// </summary>
    public class Fastcut : ICloneable {

        public Fastcut() {
            Name = "";
        }

        public string Name { get; set; }
        public int Left { get; set; }
        public int Right { get; set; }
        public int Top { get; set; }
        public int Bottom { get; set; }
        /// <summary>
        /// Example: 450 is 45 degrees.
        /// </summary>
        public int Rotation { get; set; }

        public object Clone() {
            // A shallow copy is enough: every member is an int or a string.
            return MemberwiseClone();
        }
    }
}
