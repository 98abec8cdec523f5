/*
 * Tests the BitmapImageTool form by driving it the way a user would: controls are found by name,
 * and setting their properties fires the form's own handlers. Private fields and methods are
 * reached by reflection, and key presses are sent straight to OnKeyDown. Each test opens its own
 * shown form and disposes it at the end. Choose stands in for the file dialog by filling the
 * form's private image list and rebuilding the output. The assembly attribute turns off parallel
 * test runs, because the clipboard tests share one system clipboard.
 */
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using VelteTro;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace BitmapImageTool.Tests
{
    public class FormTests
    {
        /// <summary>
        /// Flags for the form's non-public instance members, shared by Call, Press and Choose.
        /// </summary>
        const BindingFlags Private = BindingFlags.NonPublic | BindingFlags.Instance;

        /// <summary>
        /// Showing the form raises its Load event and creates control handles before any test reads
        /// the startup state.
        /// </summary>
        static global::BitmapImageTool.BitmapImageTool Open()
        {
            var form = new global::BitmapImageTool.BitmapImageTool();
            form.Show();
            return form;
        }

        /// <summary>
        /// The search is recursive so it reaches controls inside tab pages; Single throws if the
        /// name matches no control or more than one.
        /// </summary>
        static T Find<T>(Form form, string name) where T : Control
        {
            return (T)form.Controls.Find(name, true).Single();
        }

        /// <summary>
        /// If no private method has that name, GetMethod returns null and Invoke throws, so a
        /// renamed method fails here rather than silently.
        /// </summary>
        static object Call(Form form, string method, params object[] args)
        {
            return form.GetType().GetMethod(method, Private).Invoke(form, args);
        }

        /// <summary>
        /// Calls the protected virtual OnKeyDown directly, so the control's override and KeyDown
        /// handlers run without a real keyboard message.
        /// </summary>
        static void Press(Control control, Keys keys)
        {
            typeof(Control).GetMethod("OnKeyDown", Private).Invoke(control, new object[] { new KeyEventArgs(keys) });
        }

        // What toTextImage_Click does with the files chosen in its dialog.
        static void Choose(Form form, params Bitmap[] images)
        {
            // The list is changed in place rather than replaced, so the form keeps the same
            // reference, then UpdateToText regenerates the output from it.
            var list = (List<Bitmap>)form.GetType().GetField("ToTextImages", Private).GetValue(form);
            list.Clear();
            list.AddRange(images);
            Call(form, "UpdateToText");
        }

        // A black image with the given pixels white.
        static Bitmap Picture(string name, int width, int height, params Point[] white)
        {
            // A new Bitmap starts transparent, so it is cleared to black first; the Tag carries
            // the name that appears in generated comments and array names.
            var bmp = new Bitmap(width, height);
            using (var g = Graphics.FromImage(bmp)) g.Clear(Color.Black);
            foreach (var p in white) bmp.SetPixel(p.X, p.Y, Color.White);
            bmp.Tag = name;
            return bmp;
        }

        static byte[] HorizontalData(Image image)
        {
            // Repacks an image into horizontal GUU100 bytes, so pictures can be compared by their
            // packed data.
            return new GUU100BitmapHorizontal((Bitmap)image).Data;
        }

        [Fact]
        public void Start_OpensWithIconBothTabsAndExampleImage()
        {
            // At startup the To Bitmap tab shows an 8x8 example image, and the label for the
            // computed axis reads 8.
            using (var form = Open())
            {
                Assert.NotNull(form.Icon);
                Assert.Equal(new[] { "To Text / Code", "To Bitmap" },
                    Find<TabControl>(form, "tabs").TabPages.Cast<TabPage>().Select(p => p.Text));
                Assert.Equal(new Size(8, 8), Find<PictureBox>(form, "fromTextImage").Image.Size);
                Assert.Equal("8", Find<Label>(form, "fromTextIndependentAxis").Text);
            }
        }

        [Fact]
        public void ToText_OneImage_IsShownAndGivesCodeWithInvertAndVerticalMode()
        {
            using (var form = Open())
            {
                var output = Find<TextBox>(form, "toTextOut");
                // Horizontal packing gives one byte per column with row 0 in bit 0: column 0 gives
                // 0x01, column 1 gives 0x02 and column 2 gives 0x00, and the height is rounded up
                // from 2 to 8.
                var pic = Picture("pic", 3, 2, new Point(0, 0), new Point(1, 1));
                Choose(form, pic);
                Assert.Same(pic, Find<PictureBox>(form, "toTextImage").Image);
                Assert.Equal("/* 3x8 image \"pic\" */\r\n" +
                    "static const uint8_t PROGMEM image_pic[] = {\r\n" +
                    "    0x01,0x02,0x00\r\n" +
                    "};\r\n\r\n", output.Text);

                // Only ticking the box regenerates the text; inverting turns 0x01,0x02,0x00 into
                // 0xfe,0xfd,0xff.
                Find<CheckBox>(form, "toTextInvert").Checked = true;
                Assert.Contains("    0xfe,0xfd,0xff\r\n", output.Text);

                Find<CheckBox>(form, "toTextInvert").Checked = false;
                // In vertical mode each row is one byte with x=0 in bit 7: row 0 gives 0x80 and
                // row 1 gives 0x40, and the width is rounded up from 3 to 8.
                Find<CheckBox>(form, "toTextVertical").Checked = true;
                Assert.StartsWith("/* 8x2 image \"pic\" */\r\n", output.Text);
                Assert.Contains("    0x80,0x40\r\n", output.Text);
            }
        }

        [Fact]
        public void ToText_SeveralImages_InOneArrayInSeparateArraysAndWithIndexArray()
        {
            using (var form = Open())
            {
                var output = Find<TextBox>(form, "toTextOut");
                // By default every image goes into one array; each image's comment gives its real
                // size (3x2), and a comma plus a blank line separates the images.
                Choose(form, Picture("a", 3, 2, new Point(0, 0)), Picture("b", 2, 1, new Point(1, 0)));
                Assert.Equal("static const uint8_t PROGMEM image[] = {\r\n" +
                    "    /* 3x2 \"a\" */\r\n" +
                    "    0x01,0x00,0x00,\r\n\r\n" +
                    "    /* 2x1 \"b\" */\r\n" +
                    "    0x00,0x01\r\n" +
                    "};\r\n", output.Text);

                Find<RadioButton>(form, "toTextSeparateArrays").Checked = true;
                var separate = "/* 3x8 image \"a\" */\r\n" +
                    "static const uint8_t PROGMEM image_a[] = {\r\n" +
                    "    0x01,0x00,0x00\r\n" +
                    "};\r\n\r\n" +
                    "/* 2x8 image \"b\" */\r\n" +
                    "static const uint8_t PROGMEM image_b[] = {\r\n" +
                    "    0x00,0x01\r\n" +
                    "};\r\n\r\n";
                Assert.Equal(separate, output.Text);

                // Indexed mode is the separate-array text plus a pointer array listing each image
                // in order.
                Find<RadioButton>(form, "toTextIndexedArrays").Checked = true;
                Assert.Equal(separate + "static const uint8_t* images[] = {\r\n" +
                    "    image_a,\r\n" +
                    "    image_b,\r\n" +
                    "};", output.Text);
            }
        }

        [Fact]
        public void RawImageData_SavedThenLoadedIntoToBitmap_GivesTheImageBack_AndF12SwapsRawMode()
        {
            using (var form = Open())
            {
                var output = Find<TextBox>(form, "toTextOut");
                var invert = Find<CheckBox>(form, "toTextInvert");
                Choose(form, Picture("pic", 3, 2, new Point(0, 0), new Point(1, 1)));

                // Save Raw Image Data writes ImagesToText(RawMode)
                var saved = (string)Call(form, "ImagesToText", false);
                Assert.Equal("    0x01,0x02,0x00\r\n", saved);

                // F12 switches the form to raw output. Ticking invert twice forces a rebuild with
                // unchanged settings, so the box must then match the saved text.
                Press(form, Keys.F12);
                invert.Checked = !invert.Checked;
                invert.Checked = !invert.Checked;
                Assert.Equal(saved, output.Text);
                // A second F12 switches back, and a single toggle rebuilds the output in code
                // form.
                Press(form, Keys.F12);
                invert.Checked = !invert.Checked;
                Assert.StartsWith("/* 3x8 image", output.Text);

                // Load From File puts the file's text into the box
                Find<TextBox>(form, "fromTextData").Text = saved;
                var image = Find<PictureBox>(form, "fromTextImage").Image;
                Assert.Equal(new Size(3, 8), image.Size);
                Assert.Equal(new byte[] { 0x01, 0x02, 0x00 }, HorizontalData(image));
            }
        }

        [Fact]
        public void ToText_CopyCodeToClipboard()
        {
            using (var form = Open())
            {
                Choose(form, Picture("pic", 8, 8));
                Find<Button>(form, "toTextCopy").PerformClick();
                // The copy button must put exactly the displayed code on the clipboard.
                Assert.Equal(Find<TextBox>(form, "toTextOut").Text, Clipboard.GetText());
            }
        }

        [Fact]
        public void ToBitmap_ReadsEveryByteNotation_ComputesWidth_Inverts_AndSaves()
        {
            using (var form = Open())
            {
                var picture = Find<PictureBox>(form, "fromTextImage");
                // Every notation in the string is accepted, and 090A with no separator is read as
                // the two bytes 09 and 0A. Ten bytes at height 8 give ten one-byte columns.
                Find<TextBox>(form, "fromTextData").Text = "0x01 &h02 &H03 \\x04 $05 [06] 07h 08 090A";
                Find<ComboBox>(form, "fromTextDependentAxis").Text = "8";
                Assert.Equal("10", Find<Label>(form, "fromTextIndependentAxis").Text);
                Assert.Equal(new byte[] { 1, 2, 3, 4, 5, 6, 7, 8, 9, 10 }, HorizontalData(picture.Image));

                Find<CheckBox>(form, "fromTextInvert").Checked = true;
                Assert.Equal(GUU100Bitmap.InvertData(new byte[] { 1, 2, 3, 4, 5, 6, 7, 8, 9, 10 }), HorizontalData(picture.Image));

                // Save Image saves what the box shows
                var file = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName() + ".bmp");
                // Writes the image to a BMP file and reads it back, to check the saved file keeps
                // the packed pixels.
                picture.Image.Save(file, System.Drawing.Imaging.ImageFormat.Bmp);
                using (var saved = new Bitmap(file))
                {
                    Assert.Equal(HorizontalData(picture.Image), HorizontalData(saved));
                }
                File.Delete(file);
            }
        }

        [Fact]
        public void ToBitmap_VerticalMode_SwapsSizeFieldsAndWarning_AndComputesHeight()
        {
            using (var form = Open())
            {
                var dependent = Find<ComboBox>(form, "fromTextDependentAxis");
                var independent = Find<Label>(form, "fromTextIndependentAxis");
                var warning = Find<Label>(form, "fromTextWarning");
                var dependentAt = dependent.Location;
                var independentAt = independent.Location;

                // Vertical mode swaps the positions of the size combo and the computed-size label,
                // and the warning then speaks of width instead of height.
                Find<CheckBox>(form, "fromTextVertical").Checked = true;
                Assert.Equal(independentAt, dependent.Location);
                Assert.Equal(dependentAt, independent.Location);
                Assert.Equal("Width is rounded up to the next 8 pixels. Image is distorted if the width is wrong.", warning.Text);

                Find<TextBox>(form, "fromTextData").Text = "80 40 20 10 08 04 02 01 00 00";
                // A width of 16 needs two bytes per row, so ten bytes give 10 / 2 = 5 rows.
                dependent.Text = "16";
                Assert.Equal("5", independent.Text);
                var image = (Bitmap)Find<PictureBox>(form, "fromTextImage").Image;
                Assert.Equal(new Size(16, 5), image.Size);
                Assert.Equal(new byte[] { 0x80, 0x40, 0x20, 0x10, 0x08, 0x04, 0x02, 0x01, 0x00, 0x00 },
                    new GUU100BitmapVertical(image).Data);

                // Clearing vertical mode puts the controls back and restores the height warning.
                Find<CheckBox>(form, "fromTextVertical").Checked = false;
                Assert.Equal(dependentAt, dependent.Location);
                Assert.StartsWith("Height is rounded", warning.Text);
            }
        }

        [Theory]
        [InlineData("0xZZ,0x01", "8")] // not hex
        [InlineData("0x1", "8")] // too short a number
        [InlineData("0x01", "16")] // fewer bytes than one column
        public void ToBitmap_BadDataOrSize_ShowsNoImage(string data, string height)
        {
            using (var form = Open())
            {
                // The size is set first so that setting the data triggers the parse. With height
                // 16, each column needs two bytes, so a single byte gives no image.
                Find<ComboBox>(form, "fromTextDependentAxis").Text = height;
                Find<TextBox>(form, "fromTextData").Text = data;
                Assert.Null(Find<PictureBox>(form, "fromTextImage").Image);
            }
        }

        [Fact]
        public void ToBitmap_PasteFromClipboard_TakesTheTextAndClearsTheSize()
        {
            using (var form = Open())
            {
                // Selects the To Bitmap tab before pasting.
                Find<TabControl>(form, "tabs").SelectedIndex = 1;
                Clipboard.SetText("0x01,0x02");
                Find<Button>(form, "fromTextPaste").PerformClick();
                Assert.Equal("0x01,0x02", Find<TextBox>(form, "fromTextData").Text);
                // Pasting clears the size, so no image is shown until a height is chosen again.
                // Then the two bytes become two columns of 8.
                Assert.Null(Find<PictureBox>(form, "fromTextImage").Image);

                Find<ComboBox>(form, "fromTextDependentAxis").Text = "8";
                Assert.Equal(new Size(2, 8), Find<PictureBox>(form, "fromTextImage").Image.Size);
            }
        }

        [Fact]
        public void MakeExampleProject_FindsTheTemplateBesideTheProgram_WithDataAtFileScopeAndCodeInMain()
        {
            // The template folder is found next to the program's assembly, using CodeBase so the
            // path is where the assembly was loaded from.
            var folder = Path.Combine(Path.GetDirectoryName(new System.Uri(typeof(global::BitmapImageTool.BitmapImageTool).Assembly.CodeBase).LocalPath), "WinAVR Files");
            var demoFile = Path.Combine(folder, "Demo.cpp");
            Assert.Contains(demoFile, Directory.GetFiles(folder));

            var demo = File.ReadAllText(demoFile);
            // IndexOf gives -1 for a missing marker, and every chained comparison below then
            // fails, so each marker must be present.
            var data = demo.IndexOf("//XXX PASTE IMAGE DATA HERE XXX");
            var main = demo.IndexOf("int main(void)");
            var vfdSetUp = demo.IndexOf("vfd.init();");
            var code = demo.IndexOf("//XXX PASTE IMAGE CODE HERE XXX");
            Assert.True(data >= 0 && data < demo.IndexOf("Noritake_VFD_GUU100 vfd;"));
            // Image data must sit at file scope, before the display object is declared, and the
            // image code must come inside main after vfd.init().
            Assert.True(data < main && main < vfdSetUp && vfdSetUp < code);
        }

        [Fact]
        public void CtrlA_SelectsAllInBothTextBoxes()
        {
            using (var form = Open())
            {
                // Choosing an image fills the output box; the data box already holds the example
                // text, so both boxes have text to select.
                Choose(form, Picture("pic", 8, 8));
                foreach (var name in new[] { "toTextOut", "fromTextData" })
                {
                    var box = Find<TextBox>(form, name);
                    box.SelectAll();
                    var all = box.SelectionLength;
                    box.Select(0, 0);
                    // The selection is cleared first, so a full selection afterwards can only come
                    // from the Ctrl+A handling.
                    Press(box, Keys.Control | Keys.A);
                    Assert.True(all > 0);
                    Assert.Equal(all, box.SelectionLength);
                }
            }
        }
    }
}
