/*
 * Stores a one-bit-per-pixel monochrome image as packed bytes and converts it to and from
 * System.Drawing bitmaps. Subclasses fix the byte and bit layout through GetPixel and SetPixel,
 * and the base conversion code uses only those two methods.
 */
using System.Drawing;

namespace VelteTro
{
    public abstract class GUU100Bitmap
    {
        /// <summary>
        /// Packed pixel bits; the subclass decides which byte and bit hold each pixel.
        /// </summary>
        public byte[] Data;
        public int Width;
        public int Height;

        public abstract bool GetPixel(int x, int y);
        public abstract void SetPixel(int x, int y, bool on);

        public virtual Size Size => new Size(Width, Height);

        public static bool GetWindowsBmpPixel(Bitmap src, int x, int y)
        {
            // Coordinates outside the source read as off, so callers can sample past the image
            // edge when padding to multiples of 8.
            if (src.Width <= x || src.Height <= y || x < 0 || y < 0)
            {
                return false;
            }

            // A pixel counts as on when its HSL brightness is at least 0.5.
            return src.GetPixel(x, y).GetBrightness() >= 0.5f;
        }

        public static byte[] InvertData(byte[] input)
        {
            // Works on a copy, so the caller's array is left unchanged.
            var data = (byte[])input.Clone();
            for (int i = 0; i < data.Length; i++)
            {
                data[i] = (byte)(data[i] ^ 0xff);
            }
            return data;
        }

        public virtual Bitmap ToWindowsBmp(bool invert)
        {
            var bmp = new Bitmap(Width, Height);
            // By default on pixels are drawn white; invert swaps them to black on white.
            var onColor = invert ? Color.Black : Color.White;
            var offColor = invert ? Color.White : Color.Black;
            for (int ypos = 0; ypos < Height; ypos++)
            {
                for (int xpos = 0; xpos < Width; xpos++)
                {
                    bmp.SetPixel(xpos, ypos, GetPixel(xpos, ypos) ? onColor : offColor);
                }
            }

            return bmp;
        }
    }
}
