/*
 * Packs a monochrome image so that each byte holds a vertical run of 8 pixels, with bit 0 as the
 * top pixel. Bytes run left to right across one 8-row band, then continue with the next band.
 * Height is padded up to a multiple of 8. The image-based constructors and FromImage build the
 * byte array with DataFromImage, and GetPixel and SetPixel read and write bits using the same
 * offset formula.
 */
using System;
using System.Drawing;

namespace VelteTro
{
    public class GUU100BitmapHorizontal : GUU100Bitmap
    {
        public GUU100BitmapHorizontal(int width, int height)
        {
            Width = width;
            // For example, height 10 becomes 16, so Data takes Width * 2 bytes.
            Height = (height + 7) / 8 * 8; // round up to next multiple of 8
            Data = new byte[Width * Height / 8];
        }
        public GUU100BitmapHorizontal(Size size) : this(size.Width, size.Height)
        {
        }
        public GUU100BitmapHorizontal(Bitmap src) : this(src, false)
        {
        }
        public GUU100BitmapHorizontal(Bitmap src, bool invert) : this(src.Width, src.Height, DataFromImage(src, src.Width, src.Height, invert))
        {
        }
        public GUU100BitmapHorizontal(Bitmap src, int width, int height, bool invert) : this(width, height, DataFromImage(src, width, height, invert))
        {
        }
        public GUU100BitmapHorizontal(int width, int height, byte[] data)
        {
            Width = width;
            Height = (height + 7) / 8 * 8; // round up to next multiple of 8
            // The caller's array is kept by reference rather than copied, so later SetPixel calls
            // change it.
            Data = data;
            // A longer array is accepted, but a shorter one is rejected.
            if (data.Length < Width * Height / 8)
            {
                throw new ArgumentException("Data must be at least Width * Height / 8 bytes.");
            }
        }
        public GUU100BitmapHorizontal(Size size, byte[] data) : this(size.Width, size.Height, data)
        {
        }

        public override bool GetPixel(int x, int y)
        {
            // For example, with Width 128, pixel (3, 10) lies in band 1, so offset = 128 + 3 = 131
            // and bit = 2.
            var offset = (y / 8) * Width + x;
            // Offsets past the end of Data read as off.
            if (Data.Length <= offset)
            {
                return false;
            }

            var bit = y % 8;
            return (Data[offset] & (1 << bit)) != 0;
        }

        public override void SetPixel(int x, int y, bool on)
        {
            // Writes outside the padded bounds are silently ignored.
            if (x < 0 || x >= Width || y < 0 || y >= Height)
            {
                return;
            }

            var offset = (y / 8) * Width + x;
            if (offset < Data.Length)
            {
                var bit = y % 8;
                if (on)
                {
                    Data[offset] |= (byte)(1 << bit);
                }
                else
                {
                    Data[offset] &= (byte)~(1 << bit);
                }
            }
        }

        public static GUU100BitmapHorizontal FromImage(Bitmap src, int width, int height, bool invert)
        {
            return new GUU100BitmapHorizontal(width, height, DataFromImage(src, width, height, invert));
        }

        public static byte[] DataFromImage(Bitmap src, int width, int height, bool invert)
        {
            // XOR with 0xff flips all 8 bits of a byte at once.
            var invertByte = invert ? 0xff : 0x00;
            // Uses the same rounding as the constructors, so the result length equals Width *
            // Height / 8 for the bitmap built from it.
            height = (height + 7) / 8 * 8; // round up to next multiple of 8
            var ptr = 0;
            var result = new byte[width * height / 8];
            // The loop order must match the GetPixel offset: one band at a time, then each column
            // within it. Rows beyond the source height read as off, so padding bits become 0, or 1
            // when inverted.
            for (int ypos = 0; ypos < height; ypos += 8)
            {
                for (int xpos = 0; xpos < width; xpos++)
                {
                    // Pixel ypos + k sets bit k, so the top pixel of the band lands in the least
                    // significant bit.
                    int byteValue =
                        (GetWindowsBmpPixel(src, xpos, ypos) ? 0x01 : 0) +
                        (GetWindowsBmpPixel(src, xpos, ypos + 1) ? 0x02 : 0) +
                        (GetWindowsBmpPixel(src, xpos, ypos + 2) ? 0x04 : 0) +
                        (GetWindowsBmpPixel(src, xpos, ypos + 3) ? 0x08 : 0) +
                        (GetWindowsBmpPixel(src, xpos, ypos + 4) ? 0x10 : 0) +
                        (GetWindowsBmpPixel(src, xpos, ypos + 5) ? 0x20 : 0) +
                        (GetWindowsBmpPixel(src, xpos, ypos + 6) ? 0x40 : 0) +
                        (GetWindowsBmpPixel(src, xpos, ypos + 7) ? 0x80 : 0);
                    result[ptr++] = (byte)(byteValue ^ invertByte);
                }
            }

            return result;
        }
    }
}
