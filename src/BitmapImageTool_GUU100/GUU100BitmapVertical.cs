/*
 * Packs a monochrome image so that each byte holds 8 horizontally adjacent pixels, with the
 * leftmost pixel in the most significant bit. Bytes run top to bottom within one 8-column strip,
 * then continue with the next strip. Width is padded up to a multiple of 8. The image-based
 * constructors and FromImage build the byte array with DataFromImage, and GetPixel and SetPixel
 * use the matching offset and bit formula.
 */
using System;
using System.Drawing;

namespace VelteTro
{
    public class GUU100BitmapVertical : GUU100Bitmap
    {
        public GUU100BitmapVertical(int width, int height)
        {
            // For example, width 100 becomes 104.
            Width = (width + 7) / 8 * 8; // round up to next multiple of 8
            Height = height;
            Data = new byte[Width * Height / 8];
        }
        public GUU100BitmapVertical(Size size) : this(size.Width, size.Height)
        {
        }
        public GUU100BitmapVertical(Bitmap src) : this(src, false)
        {
        }
        public GUU100BitmapVertical(Bitmap src, bool invert) : this(src.Width, src.Height, DataFromImage(src, src.Width, src.Height, invert))
        {
        }
        public GUU100BitmapVertical(Bitmap src, int width, int height, bool invert) : this(width, height, DataFromImage(src, width, height, invert))
        {
        }
        /// <summary>
        /// The chained constructor sets the padded Width and Height and allocates an array, which
        /// is then replaced by the caller's array kept by reference.
        /// </summary>
        public GUU100BitmapVertical(int width, int height, byte[] data) : this(width, height)
        {
            Data = data;
            if (data.Length < Width * Height / 8)
            {
                throw new ArgumentException("Data must be at least Width * Height / 8 bytes.");
            }
        }
        public GUU100BitmapVertical(Size size, byte[] data) : this(size.Width, size.Height, data)
        {
        }

        public override bool GetPixel(int x, int y)
        {
            // For example, with Height 64, pixel (10, 5) lies in strip 1, so offset = 64 + 5 = 69
            // and bit = 7 - 2 = 5.
            var offset = (x / 8) * Height + y;
            if (Data.Length <= offset)
            {
                return false;
            }

            // The bit order is reversed compared with the horizontal layout: x % 8 == 0 is bit 7.
            var bit = 7 - (x % 8);
            return (Data[offset] & (1 << bit)) != 0;
        }

        public override void SetPixel(int x, int y, bool on)
        {
            // Writes outside the padded bounds are silently ignored.
            if (x < 0 || x >= Width || y < 0 || y >= Height)
            {
                return;
            }

            var offset = (x / 8) * Height + y;
            if(offset < Data.Length)
            {
                var bit = 7 - (x % 8);
                if(on)
                {
                    Data[offset] |= (byte)(1 << bit);
                }
                else
                {
                    Data[offset] &= (byte)~(1 << bit);
                }
            }
        }

        public static GUU100BitmapVertical FromImage(Bitmap src, int width, int height, bool invert)
        {
            return new GUU100BitmapVertical(width, height, DataFromImage(src, width, height, invert));
        }

        public static byte[] DataFromImage(Bitmap src, int width, int height, bool invert)
        {
            var invertByte = invert ? 0xff : 0x00;
            // Uses the same rounding as the constructors, so the result length equals Width *
            // Height / 8.
            width = (width + 7) / 8 * 8; // round up to next multiple of 8
            var ptr = 0;
            var result = new byte[width * height / 8];
            // Strips are the outer loop and rows the inner loop, so ptr follows the (x / 8) *
            // Height + y offset used by GetPixel. Columns past the source width read as off.
            for (int xpos = 0; xpos < width; xpos += 8)
            {
                for (int ypos = 0; ypos < height; ypos++)
                {
                    // The pixel at xpos maps to 0x80 and the pixel at xpos + 7 maps to 0x01, which
                    // matches the 7 - (x % 8) bit index.
                    int byteValue =
                        (GetWindowsBmpPixel(src, xpos + 7, ypos) ? 0x01 : 0) +
                        (GetWindowsBmpPixel(src, xpos + 6, ypos) ? 0x02 : 0) +
                        (GetWindowsBmpPixel(src, xpos + 5, ypos) ? 0x04 : 0) +
                        (GetWindowsBmpPixel(src, xpos + 4, ypos) ? 0x08 : 0) +
                        (GetWindowsBmpPixel(src, xpos + 3, ypos) ? 0x10 : 0) +
                        (GetWindowsBmpPixel(src, xpos + 2, ypos) ? 0x20 : 0) +
                        (GetWindowsBmpPixel(src, xpos + 1, ypos) ? 0x40 : 0) +
                        (GetWindowsBmpPixel(src, xpos, ypos) ? 0x80 : 0);
                    result[ptr++] = (byte)(byteValue ^ invertByte);
                }
            }

            return result;
        }
    }
}
