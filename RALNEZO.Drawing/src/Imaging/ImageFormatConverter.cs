/*
 * Converts between ImageFormat and its underlying integer by plain casts.
 */
using System;

namespace RALNEZO.Drawing.Imaging {
    /// <summary>
    /// Extended ImageFormatConver .
    /// </summary>
    public class ImageFormatConverter {
        /// <summary>
        /// Convert the format from int value.
        /// </summary>
        public static ImageFormat Convert(int format) {
            // No check is made that the integer names a defined ImageFormat member.
            return (ImageFormat)format;
        }

        /// <summary>
        /// Convert the format to int value.
        /// </summary>
        public static int Convert(ImageFormat format) {
            return (int)format;
        }
    }
}
