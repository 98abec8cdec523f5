/*
 * Checks how GUU100 bitmaps pack pixels from a Windows bitmap in the horizontal and vertical
 * layouts, comparing each pixel with GetWindowsBmpPixel. It also covers the length check on raw
 * data, setting and clearing single bits, the inverted copy and the hex text output. Source
 * supplies one 10x3 image, and the expected byte arrays are traced from its three lit pixels.
 */
using System;
using System.Drawing;
using VelteTro;
using Xunit;

namespace BitmapImageTool.Tests
{
    public class GUU100BitmapTests
    {
        // 10x3 black image, on at (0,0) and (9,2) (white) and (3,1) (light gray)
        static Bitmap Source()
        {
            var bmp = new Bitmap(10, 3);
            using (var g = Graphics.FromImage(bmp)) g.Clear(Color.Black);
            bmp.SetPixel(0, 0, Color.White);
            bmp.SetPixel(9, 2, Color.White);
            // Light gray also counts as on, as the expected data shows.
            bmp.SetPixel(3, 1, Color.LightGray);
            return bmp;
        }

        static void AssertSamePixels(Bitmap src, GUU100Bitmap guu)
        {
            // Compares pixels only inside the source's area; the padding rows or columns from
            // rounding up to 8 are not checked.
            for (int y = 0; y < guu.Height; y++)
                for (int x = 0; x < guu.Width; x++)
                    Assert.Equal(GUU100Bitmap.GetWindowsBmpPixel(src, x, y), guu.GetPixel(x, y));
        }

        [Fact]
        public void Horizontal_FromBitmap_PacksColumnsOfEightRowsLowBitOnTop()
        {
            var src = Source();
            var guu = new GUU100BitmapHorizontal(src);
            Assert.Equal(new Size(10, 8), guu.Size);
            // The byte index is x, and the bit is y: (0,0) gives 0x01, (3,1) gives 0x02 and (9,2)
            // gives 0x04.
            Assert.Equal(new byte[] { 0x01, 0, 0, 0x02, 0, 0, 0, 0, 0, 0x04 }, guu.Data);
            AssertSamePixels(src, guu);
            Assert.Equal(guu.Data, GUU100BitmapHorizontal.FromImage(src, 10, 3, false).Data);
            Assert.Equal(GUU100Bitmap.InvertData(guu.Data), new GUU100BitmapHorizontal(src, true).Data);
        }

        [Fact]
        public void Vertical_FromBitmap_PacksRowsOfEightColumnsHighBitOnLeft()
        {
            var src = Source();
            var guu = new GUU100BitmapVertical(src);
            Assert.Equal(new Size(16, 3), guu.Size);
            // Bytes go column-band first, with index (x/8)*height + y and bit 7-x%8. So (3,1) is
            // byte 1 = 0x10, and (9,2) is byte 3+2 = 5 = 0x40.
            Assert.Equal(new byte[] { 0x80, 0x10, 0, 0, 0, 0x40 }, guu.Data);
            AssertSamePixels(src, guu);
            Assert.Equal(guu.Data, GUU100BitmapVertical.FromImage(src, 10, 3, false).Data);
            Assert.Equal(GUU100Bitmap.InvertData(guu.Data), new GUU100BitmapVertical(src, true).Data);
        }

        [Fact]
        public void FromData_TooShortForTheSize_Throws()
        {
            // Both layouts need 2 bands of 4 bytes, which is 8 bytes, more than the 7 given.
            Assert.Throws<ArgumentException>(() => new GUU100BitmapHorizontal(4, 9, new byte[7]));
            Assert.Throws<ArgumentException>(() => new GUU100BitmapVertical(9, 4, new byte[7]));
        }

        [Fact]
        public void SetPixel_SetsAndClearsOneBit_AndIgnoresPointsOutside()
        {
            var horizontal = new GUU100BitmapHorizontal(new Size(16, 16));
            var vertical = new GUU100BitmapVertical(new Size(16, 16));
            foreach (var guu in new GUU100Bitmap[] { horizontal, vertical })
            {
                // In the horizontal layout, (3,9) is byte (9/8)*16+3 = 19 with bit 1 (0x02), and
                // (9,3) is byte 9 with bit 3 (0x08). In the vertical layout they are byte 9 = 0x10
                // and byte 16+3 = 19 = 0x40.
                guu.SetPixel(3, 9, true);
                guu.SetPixel(9, 3, true);
                guu.SetPixel(-1, 0, true);
                guu.SetPixel(0, 16, true);
                Assert.True(guu.GetPixel(3, 9));
                Assert.False(guu.GetPixel(9, 4));
            }
            Assert.Equal(new byte[] { 0x08, 0x02 }, new[] { horizontal.Data[9], horizontal.Data[19] });
            Assert.Equal(new byte[] { 0x10, 0x40 }, new[] { vertical.Data[9], vertical.Data[19] });
            // Exactly two bytes are set in each layout, which shows the out-of-range points
            // changed nothing.
            Assert.Equal(2, Array.FindAll(horizontal.Data, b => b != 0).Length);
            Assert.Equal(2, Array.FindAll(vertical.Data, b => b != 0).Length);

            horizontal.SetPixel(9, 3, false);
            vertical.SetPixel(9, 3, false);
            Assert.Equal(0, horizontal.Data[9]);
            Assert.Equal(0, vertical.Data[19]);
        }

        [Fact]
        public void InvertData_ReturnsAnInvertedCopy()
        {
            var data = new byte[] { 0x00, 0x0f };
            Assert.Equal(new byte[] { 0xff, 0xf0 }, GUU100Bitmap.InvertData(data));
            // The input array is left unchanged.
            Assert.Equal(new byte[] { 0x00, 0x0f }, data);
        }

        [Fact]
        public void OutputHex_WrapsLinesAndFormatsNumbers()
        {
            var text = global::BitmapImageTool.BitmapImageTool.OutputHex(new byte[] { 0x00, 0xab, 0x0c }, new Size(3, 8),
                2, "<", ">", "0x", "h", ",");
            // Two values go on each line, with the separator only between values on a line. Hex is
            // lowercase with two digits, and the last line has no line break.
            Assert.Equal("<0x00h,0xabh>\r\n<0x0ch>", text);
        }
    }
}
