/*
 * Turns image files into byte-array text and turns such text back into a picture, with both
 * directions wired to the form's controls. Loading images fills ToTextImages, and every option
 * change calls UpdateToText, which rebuilds the output through ImagesToText, ImageToText and
 * OutputHex. In the other direction, any change to the data box, size list, invert box or vertical
 * box runs UpdateFromText, which parses the text with ParseFromHex and builds the bitmap shown in
 * fromTextImage. RawMode, toggled with F12, decides whether the output is wrapped as C code or
 * left as bare hex bytes.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Text;
using System.Windows.Forms;

namespace BitmapImageTool
{
    public partial class BitmapImageTool : Form
    {
        /// <summary>
        /// Images chosen in the last file dialog, in selection order; each Tag holds the file name
        /// without extension, which becomes the array name in generated code.
        /// </summary>
        List<Bitmap> ToTextImages = new List<Bitmap>();
        /// <summary>
        /// False by default, so the text box shows C code; the save button passes this value
        /// straight through, so by default it saves bare data.
        /// </summary>
        bool RawMode;

        public BitmapImageTool()
        {
            InitializeComponent();

            // Setting the text fires TextChanged while the size list is still empty, so that first
            // parse stops at int.Parse; setting the size to "8" on the next line redraws it as 8
            // bytes × 8 / 8 = an 8×8 image.
            fromTextData.Text = "0x00,0x10,0x24,0x20,0x20,0x24,0x10,0x00";
            fromTextDependentAxis.Text = "8";
        }

        bool toTextIsEmpty { get { return ToTextImages.Count == 0; } }

        /// <summary>
        /// Every byte gets numPrefix, two lowercase hex digits and numSuffix, followed by
        /// lineSuffix at the end of each line and of the data, or by the separator otherwise. For
        /// example, bytes 00,10,24 with lineWidth 2, prefix "0x" and "," for both suffix and
        /// separator give "    0x00,0x10," then a CRLF and "    0x24,". Empty data returns an empty
        /// string, and size is not read.
        /// </summary>
        public static string OutputHex(byte[] data,
            Size size,
            int lineWidth,
            string linePrefix, string lineSuffix,
            string numPrefix, string numSuffix,
            string seperator)
        {
            var sb = new StringBuilder();

            for (int i = 0; i < data.Length; i++)
            {
                // A new line starts every lineWidth bytes; only the first line has no CRLF before
                // it.
                if (i % lineWidth == 0)
                {
                    if (i == 0) sb.Append(linePrefix);
                    else sb.Append("\r\n").Append(linePrefix);
                }

                sb.Append(numPrefix).AppendFormat("{0:x02}", data[i]).Append(numSuffix);

                if ((i + 1) % lineWidth == 0 || (i + 1) == data.Length)
                    sb.Append(lineSuffix);
                else
                    sb.Append(seperator);
            }

            return sb.ToString();
        }

        string ImageToText(Bitmap img, bool isCode)
        {
            VelteTro.GUU100Bitmap guuBmp;
            
            if (!toTextVertical.Checked) guuBmp = new VelteTro.GUU100BitmapHorizontal(img, toTextInvert.Checked);
            else guuBmp = new VelteTro.GUU100BitmapVertical(img, toTextInvert.Checked);

            // Lines hold 16 bytes, and since lineSuffix and separator are both commas, every byte
            // is followed by a comma.
            string imgData = OutputHex(guuBmp.Data, guuBmp.Size, 16, "    ", ",", "0x", "", ",");
            // Drops the comma after the final byte, so callers decide what follows the last value.
            imgData = imgData.Substring(0, imgData.Length - 1);

            // Doubled braces in the format string are literal C braces; the array is named image_
            // plus the file name.
            if (isCode) imgData = string.Format(
                "/* {0}x{1} image \"{2}\" */\r\n" +
                "static const uint8_t PROGMEM image_{2}[] = {{\r\n" +
                "{3}\r\n" +
                "}};\r\n", guuBmp.Width, guuBmp.Height, img.Tag, imgData);

            return imgData;
        }
        /// <summary>
        /// With one image, that image's own text is returned whatever radio button is set. With
        /// several, "one array" merges the data under a single array with a comment per image,
        /// while the other two buttons emit one array per image, and the indexed choice also adds
        /// an array listing those names.
        /// </summary>
        string ImagesToText(bool isCode)
        {
            var sb = new StringBuilder();

            if (ToTextImages.Count == 1)
            {
                foreach (var img in ToTextImages)
                {
                    sb.Append(ImageToText(img, isCode));
                    sb.Append("\r\n");
                }
            }
            else if (this.toTextOneArray.Checked)
            {
                // Inner images are rendered with isCode false, so only their bare bytes go inside
                // this shared declaration.
                if (isCode) sb.Append("static const uint8_t PROGMEM image[] = {\r\n");

                foreach (var img in ToTextImages)
                {
                    if (isCode) sb.AppendFormat(
                        "    /* {0}x{1} \"{2}\" */\r\n", img.Width, img.Height, img.Tag
                        );
                    sb.Append(ImageToText(img, false));
                    sb.Append(",\r\n\r\n");
                }

                if (isCode)
                {
                    // Removes the last ",\r\n\r\n" (five characters) so the final image data is
                    // not followed by a comma before the closing brace; in raw mode that tail
                    // stays.
                    sb.Length -= 5;
                    sb.Append("\r\n};\r\n");
                }
            }
            else
            {
                foreach (var img in ToTextImages)
                {
                    sb.Append(ImageToText(img, isCode));
                    sb.Append("\r\n");
                }

                if (isCode && this.toTextIndexedArrays.Checked)
                {
                    sb.Append("static const uint8_t* images[] = {\r\n");
                    foreach (var img in ToTextImages)
                    {
                        sb.AppendFormat("    image_{0},\r\n", img.Tag);
                    }
                    sb.Append("};");
                }
            }

            return sb.ToString();
        }

        /// <summary>
        /// A drawImage call is only produced for a single image, using its name and pixel size;
        /// with several images the placeholder in Demo.cpp is replaced by an empty string.
        /// </summary>
        string ToTextDisplayCode()
        {
            if(ToTextImages.Count == 1)
            {
                return string.Format("vfd.drawImage(image_{0}, 0,0, {1},{2});\r\n",
                        ToTextImages[0].Tag, ToTextImages[0].Width, ToTextImages[0].Height);
            }
            return "";
        }

        void UpdateToText()
        {
            // With no images loaded, the picture and text keep whatever they showed before.
            if (toTextIsEmpty) return;

            toTextImage.Image = ToTextImages[0];
            // Output is code when RawMode is off, so F12 switches the text box between a C
            // declaration and bare hex once this runs again.
            toTextOut.Text = ImagesToText(!RawMode);
        }

        void toTextImage_Click(object sender, EventArgs e)
        {
            OpenFileDialog diag = new OpenFileDialog();
            diag.Multiselect = true;
            const string filters = "All Images|*.bmp;*.jpeg;*.jpg;*.gif;*.tiff;*tif;*.png" +
                        "|Bitmap (*.bmp)|*.bmp" +
                        "|JPEG (*.jpeg;*.jpg)|*.jpeg;*.jpg" +
                        "|GIF (*.gif)|*.gif" +
                        "|TIFF (*.tiff;*.tif)|*.tiff;*.tif" +
                        "|PNG (*.png)|*.png" +
                        "|All files (*.*)|*.*";
            diag.Filter = filters;
            if (diag.ShowDialog() == DialogResult.OK)
            {
                // The layout group only appears when more than one file is chosen; it overlays the
                // preview area.
                toTextMulti.Visible = diag.FileNames.Length > 1;
                ToTextImages.Clear();

                foreach (var fname in diag.FileNames)
                {
                    try
                    {
                        // The pixels are copied into a new Bitmap and the loaded Image is
                        // disposed, which releases the file handle that Image.FromFile keeps open.
                        using (var img = Image.FromFile(fname)) {
                            Bitmap bmp = new Bitmap(img);
                            bmp.Tag = Path.GetFileNameWithoutExtension(fname);
                            ToTextImages.Add(bmp);
                        }
                    }
                    catch (OutOfMemoryException)
                    {
                        // Image.FromFile reports files it cannot decode as OutOfMemoryException;
                        // such files are skipped and the remaining files still load.
                        MessageBox.Show("Could not open " + fname + ". It may not be an image.");
                    }
                }

                UpdateToText();
            }
        }

        void toTextBrowse_Click(object sender, EventArgs e)
        {
            toTextImage_Click(sender, e);
        }

        void toTextCopy_Click(object sender, EventArgs e)
        {
            if (toTextIsEmpty) return;
            // Clipboard.SetText rejects an empty string, so an empty output box returns before the
            // call.
            if (toTextOut == null || toTextOut.Text == "") return;
            try
            {
                Clipboard.SetText(toTextOut.Text);
            }
            catch (System.Runtime.InteropServices.ExternalException)
            {
                MessageBox.Show("Could not copy. Another program may be locking the clipboard.");
            }
        }

        void toTextSaveData_Click(object sender, EventArgs e)
        {
            if (toTextIsEmpty) return;
            
            SaveFileDialog diag = new SaveFileDialog();
            diag.Filter = "Bitmap Image Data (*.nci)|*.nci";
            if (diag.ShowDialog() == DialogResult.OK)
            {
                // Writes with RawMode as isCode, the opposite of the displayed text, so by default
                // the .nci file holds bare bytes that the To Bitmap tab's loader can read back.
                using (var file = new StreamWriter(diag.FileName)) file.Write(ImagesToText(RawMode));
            }
        }

        /// <summary>
        /// Every to-text option rebuilds the preview and output from the already loaded bitmaps, so
        /// files are not reopened.
        /// </summary>
        void toTextInvert_CheckedChanged(object sender, EventArgs e) { UpdateToText(); }
        void toTextVertical_CheckedChanged(object sender, EventArgs e) { UpdateToText(); }

        void toTextOneArray_CheckedChanged(object sender, EventArgs e) { UpdateToText(); }
        void toTextSeparateArrays_CheckedChanged(object sender, EventArgs e) { UpdateToText(); }
        void toTextIndexedArrays_CheckedChanged(object sender, EventArgs e) { UpdateToText(); }

        /// <summary>
        /// Copies every file from the "WinAVR Files" folder, resolved against the current working
        /// directory, into the chosen folder, overwriting files of the same name. It then rewrites
        /// Demo.cpp there with the output text and draw call in place of the two marker comments.
        /// Any failure shows a message and returns, leaving files copied so far in place.
        /// </summary>
        void toTextProject_Click(object sender, EventArgs e)
        {
            if (toTextIsEmpty) return;

            var diag = new FolderBrowserDialog();
            if (diag.ShowDialog() == DialogResult.OK)
            {
                // Copy files
                string demoFile = "";
                string imageDataPattern = "//XXX PASTE IMAGE DATA HERE XXX";
                string imageCodePattern = "//XXX PASTE IMAGE CODE HERE XXX";
                // A relative path, so it depends on the process working directory rather than the
                // executable's folder.
                string[] source = Directory.GetFiles("WinAVR Files");
                foreach (var file in source)
                {
                    try { File.Copy(file, Path.Combine(diag.SelectedPath, Path.GetFileName(file)), true); }
                    catch (UnauthorizedAccessException)
                    {
                        MessageBox.Show("Access denied while copying " + file + ".");
                        return;
                    }
                    catch (PathTooLongException)
                    {
                        MessageBox.Show("The path to the selected folder is too long.");
                        return;
                    }
                    catch (DirectoryNotFoundException)
                    {
                        MessageBox.Show("The selected folder no longer exists.");
                        return;
                    }
                    catch (FileNotFoundException)
                    {
                        MessageBox.Show("The " + file + " file was deleted. This application may need to be reinstalled.");
                        return;
                    }
                    catch (IOException)
                    {
                        MessageBox.Show("An unknown error occurred while copying " + file + ".");
                        return;
                    }
                }
                // The template is read from the source folder, not the copy, so the markers are
                // still present even if the target already had a filled-in Demo.cpp.
                try { demoFile = File.ReadAllText(Path.Combine("WinAVR Files", "Demo.cpp")); }
                catch (PathTooLongException)
                {
                    MessageBox.Show("The path to the project source folder is too long. Please install this application in a less complicated folder.");
                    return;
                }
                catch (DirectoryNotFoundException)
                {
                    MessageBox.Show("The project source folder no longer exists. This application may need to be reinstalled.");
                    return;
                }
                catch (FileNotFoundException)
                {
                    MessageBox.Show("The Demo.cpp file was deleted. This application may need to be reinstalled.");
                    return;
                }
                catch (IOException)
                {
                    MessageBox.Show("An unknown error occurred while copying Demo.cpp.");
                    return;
                }
                catch (UnauthorizedAccessException)
                {
                    MessageBox.Show("Access denied while copying Demo.cpp.");
                    return;
                }
                catch (System.Security.SecurityException)
                {
                    MessageBox.Show("Access denied while copying Demo.cpp.");
                    return;
                }
                
                // Only the data marker is required; if the code marker is missing, its Replace
                // below does nothing.
                if (demoFile.IndexOf(imageDataPattern) < 0)
                {
                    MessageBox.Show("Demo.cpp must contain \"" + imageCodePattern + "\" where the code should be pasted. " +
                        "This application may need to be reinstalled.");
                    return;
                }

                // The data marker gets the text box content exactly as displayed, so in raw mode
                // bare hex is pasted into the source.
                demoFile = demoFile.Replace(imageDataPattern, toTextOut.Text).Replace(imageCodePattern, ToTextDisplayCode());

                try { File.WriteAllText(Path.Combine(diag.SelectedPath, "Demo.cpp"), demoFile); }
                catch (PathTooLongException)
                {
                    MessageBox.Show("The path to the selected folder is too long.");
                    return;
                }
                catch (DirectoryNotFoundException)
                {
                    MessageBox.Show("The selected folder no longer exists.");
                    return;
                }
                catch (IOException)
                {
                    MessageBox.Show("An unknown error occurred while copying Demo.cpp.");
                    return;
                }
                catch (UnauthorizedAccessException)
                {
                    MessageBox.Show("Access denied while copying Demo.cpp.");
                    return;
                }
                catch (System.Security.SecurityException)
                {
                    MessageBox.Show("Access denied while copying Demo.cpp.");
                    return;
                }

                // Open new folder in explorer
                System.Diagnostics.Process.Start("explorer.exe", diag.SelectedPath);
            }
        }

        /// <summary>
        /// Adds Ctrl+A select-all to the multiline box and stops the key from going further.
        /// </summary>
        void fromTextData_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.A && e.Control)
            {
                (sender as TextBox).SelectAll();
                e.SuppressKeyPress = true;
                e.Handled = true;
            }
        }

        /// <summary>
        /// Returns the parsed bytes, an empty array when no tokens remain, or null if any token
        /// fails; one bad token discards the whole input.
        /// </summary>
        byte[] ParseFromHex(string text)
        {
            string[] byteStrings;

            List<byte> outBytes = new List<byte>();
            int i = 0;

            // These strings are removed anywhere they occur, including inside longer tokens,
            // before splitting.
            text = text.Replace(".db", "");
            text = text.Replace("dt", "");
            text = text.Replace("PRT", "");

            // Commas, spaces, tabs, semicolons and line breaks all separate tokens, and runs of
            // them produce no empty tokens.
            byteStrings = text.Split(new char[] { ',', ' ', '\t', ';', '\r', '\n' }, StringSplitOptions.RemoveEmptyEntries);

            // Try to parse all bytes in src text
            try
            {
                for (i = 0; i < byteStrings.Length; ++i)
                {
                    // Prefix forms read exactly the two characters after the prefix, so "0x1F"
                    // gives 1F and extra characters are ignored, while "0x1" is too short and
                    // makes Substring throw.
                    if (
                        byteStrings[i].StartsWith("0x") ||
                        byteStrings[i].StartsWith("&h") || byteStrings[i].StartsWith("&H") ||
                        byteStrings[i].StartsWith("\\x")
                        )
                    {
                        outBytes.Add(byte.Parse(byteStrings[i].Substring(2, 2),
                            System.Globalization.NumberStyles.AllowHexSpecifier));
                    }
                    else if(byteStrings[i].StartsWith("$"))
                    {
                        outBytes.Add(byte.Parse(byteStrings[i].Substring(1, 2),
                            System.Globalization.NumberStyles.AllowHexSpecifier));
                    }
                    else if(byteStrings[i].StartsWith("[") && byteStrings[i].EndsWith("]"))
                    {
                        outBytes.Add(byte.Parse(byteStrings[i].Substring(1, 2),
                            System.Globalization.NumberStyles.AllowHexSpecifier));
                    }
                    else if (byteStrings[i].EndsWith("h") || byteStrings[i].EndsWith("H"))
                    {
                        outBytes.Add(byte.Parse(byteStrings[i].Substring(0, 2), 
                            System.Globalization.NumberStyles.AllowHexSpecifier));
                    }
                    else if(byteStrings[i].Length == 2)
                    {
                        outBytes.Add(byte.Parse(byteStrings[i],
                            System.Globalization.NumberStyles.AllowHexSpecifier));
                    }
                    else // Allow single byte without separator
                    {
                        // Longer unprefixed runs are read as consecutive pairs: "0A1B2" gives 0A
                        // and 1B, and the odd trailing "2" is dropped; a single-character token
                        // adds nothing.
                        for (int j = 0; j < byteStrings[i].Length-1; j+=2)
                        {
                            outBytes.Add(byte.Parse(byteStrings[i].Substring(j, 2),
                                System.Globalization.NumberStyles.AllowHexSpecifier));
                        }
                    }
                }
            }
            catch (FormatException)
            {
                return null;
            }
            catch (ArgumentOutOfRangeException)
            {
                return null;
            }

            return outBytes.ToArray();
        }

        void fromTextBrowse_Click(object sender, EventArgs e)
        {
            OpenFileDialog diag = new OpenFileDialog();
            diag.Filter = "Raw Image Data (*.nci)|*.nci";
            if (diag.ShowDialog() == DialogResult.OK)
            {
                // Setting the text fires TextChanged, which redraws the image.
                fromTextData.Text = File.ReadAllText(diag.FileName);
            }
        }

        void fromTextSave_Click(object sender, EventArgs e)
        {
            if (fromTextImage.Image == null) return;

            SaveFileDialog diag = new SaveFileDialog();
            diag.Filter = "Bitmap (*.bmp)|*.bmp|All Files (*.*)|*.*";
            if (diag.ShowDialog() == DialogResult.OK)
            {
                // Always encoded as BMP, whatever extension was typed.
                fromTextImage.Image.Save(diag.FileName, System.Drawing.Imaging.ImageFormat.Bmp);
            }
        }
        void fromTextData_TextChanged(object sender, EventArgs e)
        {
            UpdateFromText();
        }
        void fromTextInvert_CheckedChanged(object sender, EventArgs e)
        {
            UpdateFromText();
        }
        void fromTextDependentAxis_SelectedIndexChanged(object sender, EventArgs e)
        {
            UpdateFromText();
        }
        /// <summary>
        /// Swaps the screen positions of the size list and the computed label so the chosen value
        /// sits in the width slot in vertical mode and the height slot otherwise, and swaps the
        /// words in the warning to match.
        /// </summary>
        void fromTextVertical_CheckedChanged(object sender, EventArgs e)
        {
            var tmp = fromTextDependentAxis.Location;
            fromTextDependentAxis.Location = fromTextIndependentAxis.Location;
            fromTextIndependentAxis.Location = tmp;

            if ((sender as CheckBox).Checked)
                fromTextWarning.Text = fromTextWarning.Text.Replace("Height", "Width").Replace("height", "width");
            else
                fromTextWarning.Text = fromTextWarning.Text.Replace("Width", "Height").Replace("width", "height");

            UpdateFromText();
        }

        void fromTextPaste_Click(object sender, EventArgs e)
        {
            try
            {
                if (Clipboard.ContainsText())
                {
                    // Clearing the size makes the redraw stop at int.Parse, so pasted data is not
                    // drawn until a size is picked.
                    fromTextDependentAxis.Text = null;
                    fromTextData.Text = Clipboard.GetText();
                }
            }
            catch (System.Runtime.InteropServices.ExternalException)
            {
                MessageBox.Show("Could not paste. Another program may be locking the clipboard.");
            }
        }


        /// <summary>
        /// The old picture is disposed first, so every early return leaves the box empty rather
        /// than showing a stale image. The list picks one side and the other is derived from the
        /// bit count: 8 bytes at height 16 give width 64 / 16 = 4, and integer division drops
        /// leftover bits, so 3 bytes at height 16 give width 1.
        /// </summary>
        void UpdateFromText()
        {
            string data = fromTextData.Text;
            if (fromTextImage.Image != null)
            {
                fromTextImage.Image.Dispose();
                fromTextImage.Image = null;
            }
            if(data.Length == 0) return;

            byte[] newData;
            if((newData = ParseFromHex(data)) == null) return;
            
            int width, height;

            int dependValue;
            try
            {
                // List entries are multiples of 8 from 8 to 128, so division by zero cannot
                // happen; an empty selection throws FormatException and stops here.
                dependValue = int.Parse(fromTextDependentAxis.Text);

                if (fromTextVertical.Checked)
                {
                    width = dependValue;
                    height = (8 * newData.Length) / dependValue;
                    fromTextIndependentAxis.Text = height.ToString();
                }
                else
                {
                    height = dependValue;
                    width = (8 * newData.Length) / dependValue;
                    fromTextIndependentAxis.Text = width.ToString();
                }
            }
            catch (FormatException)
            {
                return;
            }

            // Catches input with fewer bits than the chosen side, e.g. 1 byte at height 16 gives
            // width 0.
            if (width <= 0 || height <= 0) return;

            VelteTro.GUU100Bitmap guu;
            try
            {
                if (!fromTextVertical.Checked)
                    guu = new VelteTro.GUU100BitmapHorizontal(width, height, newData);
                else
                    guu = new VelteTro.GUU100BitmapVertical(width, height, newData);
            }
            catch (ArgumentException)
            {
                MessageBox.Show("Dimensions too large for the given data.");
                return;
            }

            Bitmap bitmap = guu.ToWindowsBmp(fromTextInvert.Checked);

            if (fromTextImage.Image != null)
            {
                fromTextImage.Image.Dispose();
                fromTextImage.Image = null;
            }
            fromTextImage.Image = bitmap;
        }

        private void toTextOut_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.A && e.Control)
            {
                (sender as TextBox).SelectAll();
                e.SuppressKeyPress = true;
                e.Handled = true;
            }
        }

        /// <summary>
        /// KeyPreview is set on the form, so F12 is seen here even when a child control has focus;
        /// the output text only changes on the next UpdateToText.
        /// </summary>
        private void BitmapImageTool_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F12) RawMode = !RawMode;
        }
    }
}
