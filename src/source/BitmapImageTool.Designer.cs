using System.Windows.Forms;
namespace BitmapImageTool
{
    partial class BitmapImageTool
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BitmapImageTool));
            this.tabs = new TabControl();
            this.toTextPage = new TabPage();
            this.toTextMulti = new GroupBox();
            this.toTextIndexedArrays = new RadioButton();
            this.toTextSeparateArrays = new RadioButton();
            this.toTextOneArray = new RadioButton();
            this.toTextVertical = new CheckBox();
            this.label11 = new Label();
            this.toTextProject = new Button();
            this.label4 = new Label();
            this.toTextOut = new TextBox();
            this.label7 = new Label();
            this.toTextSaveData = new Button();
            this.toTextCopy = new Button();
            this.toTextBrowse = new Button();
            this.toTextImage = new PictureBox();
            this.toTextInvert = new CheckBox();
            this.fromTextPage = new TabPage();
            this.fromTextVertical = new CheckBox();
            this.fromTextWarning = new Label();
            this.label9 = new Label();
            this.label6 = new Label();
            this.label5 = new Label();
            this.label1 = new Label();
            this.fromTextPaste = new Button();
            this.label3 = new Label();
            this.label8 = new Label();
            this.fromTextData = new TextBox();
            this.fromTextIndependentAxis = new Label();
            this.label2 = new Label();
            this.fromTextDependentAxis = new ComboBox();
            this.fromTextImage = new PictureBox();
            this.fromTextSave = new Button();
            this.fromTextInvert = new CheckBox();
            this.fromTextBrowse = new Button();
            this.tabs.SuspendLayout();
            this.toTextPage.SuspendLayout();
            this.toTextMulti.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.toTextImage)).BeginInit();
            this.fromTextPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.fromTextImage)).BeginInit();
            this.SuspendLayout();

            // 
            // tabs
            //
            this.tabs.AllowDrop = true;
            this.tabs.Anchor = ((AnchorStyles)(((((AnchorStyles.Top | AnchorStyles.Bottom) 
            | AnchorStyles.Left) 
            | AnchorStyles.Right))));
            this.tabs.Controls.Add(this.toTextPage);
            this.tabs.Controls.Add(this.fromTextPage);
            this.tabs.Location = new System.Drawing.Point(13, 13);
            this.tabs.Multiline = true;
            this.tabs.Name = "tabs";
            this.tabs.SelectedIndex = 0;
            this.tabs.Size = new System.Drawing.Size(378, 455);
            this.tabs.TabIndex = 0;

            //
            // toTextPage
            // 
            this.toTextPage.AllowDrop = true;
            this.toTextPage.Controls.Add(this.toTextMulti);
            this.toTextPage.Controls.Add(this.toTextVertical);
            this.toTextPage.Controls.Add(this.label11);
            this.toTextPage.Controls.Add(this.toTextProject);
            this.toTextPage.Controls.Add(this.label4);
            this.toTextPage.Controls.Add(this.toTextOut);
            this.toTextPage.Controls.Add(this.label7);
            this.toTextPage.Controls.Add(this.toTextSaveData);
            this.toTextPage.Controls.Add(this.toTextCopy);
            this.toTextPage.Controls.Add(this.toTextBrowse);
            this.toTextPage.Controls.Add(this.toTextImage);
            this.toTextPage.Controls.Add(this.toTextInvert);
            this.toTextPage.Location = new System.Drawing.Point(4, 22);
            this.toTextPage.Name = "toTextPage";
            this.toTextPage.Padding = new Padding(3);
            this.toTextPage.Size = new System.Drawing.Size(370, 429);
            this.toTextPage.TabIndex = 0;
            this.toTextPage.Text = "To Text / Code";
            this.toTextPage.UseVisualStyleBackColor = true;

            //
            // toTextMulti & children
            //
            this.toTextMulti.Controls.Add(this.toTextIndexedArrays);
            this.toTextMulti.Controls.Add(this.toTextSeparateArrays);
            this.toTextMulti.Controls.Add(this.toTextOneArray);
            this.toTextMulti.Location = new System.Drawing.Point(7, 27);
            this.toTextMulti.Name = "toTextMulti";
            this.toTextMulti.Size = new System.Drawing.Size(257, 128);
            this.toTextMulti.TabIndex = 90;
            this.toTextMulti.TabStop = false;
            this.toTextMulti.Text = "Multiple Image Options";
            this.toTextMulti.Visible = false;
            //
            // toTextIndexedArrays
            //
            this.toTextIndexedArrays.AutoSize = true;
            this.toTextIndexedArrays.Location = new System.Drawing.Point(6, 66);
            this.toTextIndexedArrays.Name = "toTextIndexedArrays";
            this.toTextIndexedArrays.Size = new System.Drawing.Size(203, 17);
            this.toTextIndexedArrays.TabIndex = 3;
            this.toTextIndexedArrays.Text = "In Separate Arrays with Index Array";
            this.toTextIndexedArrays.UseVisualStyleBackColor = true;
            this.toTextIndexedArrays.CheckedChanged += new System.EventHandler(this.toTextIndexedArrays_CheckedChanged);
            //
            // toTextSeparateArrays
            //
            this.toTextSeparateArrays.AutoSize = true;
            this.toTextSeparateArrays.Location = new System.Drawing.Point(6, 43);
            this.toTextSeparateArrays.Name = "toTextSeparateArrays";
            this.toTextSeparateArrays.Size = new System.Drawing.Size(117, 17);
            this.toTextSeparateArrays.TabIndex = 2;
            this.toTextSeparateArrays.Text = "In Separate Arrays";
            this.toTextSeparateArrays.UseVisualStyleBackColor = true;
            this.toTextSeparateArrays.CheckedChanged += new System.EventHandler(this.toTextSeparateArrays_CheckedChanged);
            //
            // toTextOneArray
            //
            this.toTextOneArray.AutoSize = true;
            this.toTextOneArray.Checked = true;
            this.toTextOneArray.Location = new System.Drawing.Point(6, 21);
            this.toTextOneArray.Name = "toTextOneArray";
            this.toTextOneArray.Size = new System.Drawing.Size(89, 17);
            this.toTextOneArray.TabIndex = 1;
            this.toTextOneArray.TabStop = true;
            this.toTextOneArray.Text = "In One Array";
            this.toTextOneArray.UseVisualStyleBackColor = true;
            this.toTextOneArray.CheckedChanged += new System.EventHandler(this.toTextOneArray_CheckedChanged);

            //
            // toTextVertical
            //
            this.toTextVertical.AutoSize = true;
            this.toTextVertical.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.toTextVertical.Location = new System.Drawing.Point(271, 161);
            this.toTextVertical.Name = "toTextVertical";
            this.toTextVertical.Size = new System.Drawing.Size(104, 19);
            this.toTextVertical.TabIndex = 89;
            this.toTextVertical.Text = "Vertical Mode";
            this.toTextVertical.UseVisualStyleBackColor = true;
            this.toTextVertical.CheckedChanged += new System.EventHandler(this.toTextVertical_CheckedChanged);

            //
            // label11
            // 
            this.label11.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label11.Location = new System.Drawing.Point(270, 303);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(94, 57);
            this.label11.TabIndex = 88;
            this.label11.Text = "Create a project folder in the GU-U100 code library folder.";

            //
            // toTextProject
            // 
            this.toTextProject.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.toTextProject.Location = new System.Drawing.Point(270, 363);
            this.toTextProject.Name = "toTextProject";
            this.toTextProject.Size = new System.Drawing.Size(94, 60);
            this.toTextProject.TabIndex = 83;
            this.toTextProject.Text = "Make Example Project";
            this.toTextProject.UseVisualStyleBackColor = true;
            this.toTextProject.Click += new System.EventHandler(this.toTextProject_Click);

            //
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.Location = new System.Drawing.Point(6, 188);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(247, 21);
            this.label4.TabIndex = 82;
            this.label4.Text = "Code for GU-U100 Code Library";

            //
            // toTextOut
            // 
            this.toTextOut.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.toTextOut.Font = new System.Drawing.Font("Consolas", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.toTextOut.Location = new System.Drawing.Point(11, 212);
            this.toTextOut.Multiline = true;
            this.toTextOut.Name = "toTextOut";
            this.toTextOut.ReadOnly = true;
            this.toTextOut.Size = new System.Drawing.Size(253, 211);
            this.toTextOut.TabIndex = 81;
            this.toTextOut.WordWrap = false;
            this.toTextOut.KeyDown += new KeyEventHandler(this.toTextOut_KeyDown);

            //
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label7.Location = new System.Drawing.Point(3, 3);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(108, 21);
            this.label7.TabIndex = 80;
            this.label7.Text = "Select Image";

            //
            // toTextSaveData
            // 
            this.toTextSaveData.Location = new System.Drawing.Point(269, 95);
            this.toTextSaveData.Name = "toTextSaveData";
            this.toTextSaveData.Size = new System.Drawing.Size(94, 60);
            this.toTextSaveData.TabIndex = 79;
            this.toTextSaveData.Text = "Save Raw Image Data";
            this.toTextSaveData.UseVisualStyleBackColor = true;
            this.toTextSaveData.Click += new System.EventHandler(this.toTextSaveData_Click);

            //
            // toTextCopy
            // 
            this.toTextCopy.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));            this.toTextCopy.Location = new System.Drawing.Point(269, 212);
            this.toTextCopy.Name = "toTextCopy";
            this.toTextCopy.Size = new System.Drawing.Size(94, 60);
            this.toTextCopy.TabIndex = 78;
            this.toTextCopy.Text = "Copy Code to Clipboard";
            this.toTextCopy.UseVisualStyleBackColor = true;
            this.toTextCopy.Click += new System.EventHandler(this.toTextCopy_Click);

            //
            // toTextBrowse
            // 
            this.toTextBrowse.Location = new System.Drawing.Point(269, 27);
            this.toTextBrowse.Name = "toTextBrowse";
            this.toTextBrowse.Size = new System.Drawing.Size(94, 60);
            this.toTextBrowse.TabIndex = 75;
            this.toTextBrowse.Text = "Select Image";
            this.toTextBrowse.UseVisualStyleBackColor = true;
            this.toTextBrowse.Click += new System.EventHandler(this.toTextBrowse_Click);

            //
            // toTextImage
            // 
            this.toTextImage.BackColor = System.Drawing.SystemColors.AppWorkspace;
            this.toTextImage.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.toTextImage.Location = new System.Drawing.Point(7, 27);
            this.toTextImage.Name = "toTextImage";
            this.toTextImage.Size = new System.Drawing.Size(256, 128);
            this.toTextImage.TabIndex = 77;
            this.toTextImage.TabStop = false;
            this.toTextImage.Click += new System.EventHandler(this.toTextImage_Click);

            //
            // toTextInvert
            // 
            this.toTextInvert.AutoSize = true;
            this.toTextInvert.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.toTextInvert.Location = new System.Drawing.Point(269, 185);
            this.toTextInvert.Name = "toTextInvert";
            this.toTextInvert.Size = new System.Drawing.Size(99, 19);
            this.toTextInvert.TabIndex = 76;
            this.toTextInvert.Text = "Invert Image";
            this.toTextInvert.UseVisualStyleBackColor = true;
            this.toTextInvert.CheckedChanged += new System.EventHandler(this.toTextInvert_CheckedChanged);

            //
            // fromTextPage
            // 
            this.fromTextPage.Controls.Add(this.fromTextVertical);
            this.fromTextPage.Controls.Add(this.fromTextWarning);
            this.fromTextPage.Controls.Add(this.label9);
            this.fromTextPage.Controls.Add(this.label6);
            this.fromTextPage.Controls.Add(this.label5);
            this.fromTextPage.Controls.Add(this.label1);
            this.fromTextPage.Controls.Add(this.fromTextPaste);
            this.fromTextPage.Controls.Add(this.label3);
            this.fromTextPage.Controls.Add(this.label8);
            this.fromTextPage.Controls.Add(this.fromTextData);
            this.fromTextPage.Controls.Add(this.fromTextIndependentAxis);
            this.fromTextPage.Controls.Add(this.label2);
            this.fromTextPage.Controls.Add(this.fromTextDependentAxis);
            this.fromTextPage.Controls.Add(this.fromTextImage);
            this.fromTextPage.Controls.Add(this.fromTextSave);
            this.fromTextPage.Controls.Add(this.fromTextInvert);
            this.fromTextPage.Controls.Add(this.fromTextBrowse);
            this.fromTextPage.Location = new System.Drawing.Point(4, 22);
            this.fromTextPage.Name = "fromTextPage";
            this.fromTextPage.Padding = new Padding(3);
            this.fromTextPage.Size = new System.Drawing.Size(370, 429);
            this.fromTextPage.TabIndex = 1;
            this.fromTextPage.Text = "To Bitmap";
            this.fromTextPage.UseVisualStyleBackColor = true;

            //
            // fromTextVertical
            //
            this.fromTextVertical.AutoSize = true;
            this.fromTextVertical.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.fromTextVertical.Location = new System.Drawing.Point(268, 195);
            this.fromTextVertical.Name = "fromTextVertical";
            this.fromTextVertical.Size = new System.Drawing.Size(104, 19);
            this.fromTextVertical.TabIndex = 90;
            this.fromTextVertical.Text = "Vertical Mode";
            this.fromTextVertical.UseVisualStyleBackColor = true;
            this.fromTextVertical.CheckedChanged += new System.EventHandler(this.fromTextVertical_CheckedChanged);

            //
            // fromTextWarning
            // 
            this.fromTextWarning.Font = new System.Drawing.Font("Segoe UI", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.fromTextWarning.Location = new System.Drawing.Point(269, 236);
            this.fromTextWarning.Name = "fromTextWarning";
            this.fromTextWarning.Size = new System.Drawing.Size(87, 51);
            this.fromTextWarning.TabIndex = 88;
            this.fromTextWarning.Text = "Height is rounded up to the next 8 pixels. Image is distorted if the height is wrong.";

            //
            // label9
            // 
            this.label9.Location = new System.Drawing.Point(11, 23);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(90, 84);
            this.label9.TabIndex = 87;
            this.label9.Text = "Load data from file or paste only the image data into the box below.";

            //
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("Consolas", 8.25F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.ForeColor = System.Drawing.Color.Black;
            this.label6.Location = new System.Drawing.Point(123, 70);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(127, 26);
            this.label6.TabIndex = 86;
            this.label6.Text = "0x00,0x10,0x24,0x20,\r\n0x20,0x24,0x10,0x00";

            //
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Consolas", 8.25F, System.Drawing.FontStyle.Strikeout, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.ForeColor = System.Drawing.Color.Silver;
            this.label5.Location = new System.Drawing.Point(106, 42);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(205, 78);
            this.label5.TabIndex = 85;
            this.label5.Text = "// 8x8 image \"smile\"\r\nstatic const uint8_t image[] = {\r\n\r\n\r\n};\r\nvfd.drawImage(image, 0, 0, 8, 8);";

            //
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.Color.Black;
            this.label1.Location = new System.Drawing.Point(105, 23);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(86, 15);
            this.label1.TabIndex = 84;
            this.label1.Text = "Example Data";

            //
            // fromTextPaste
            // 
            this.fromTextPaste.Location = new System.Drawing.Point(268, 151);
            this.fromTextPaste.Name = "fromTextPaste";
            this.fromTextPaste.Size = new System.Drawing.Size(93, 38);
            this.fromTextPaste.TabIndex = 82;
            this.fromTextPaste.Text = "Paste From Clipboard";
            this.fromTextPaste.UseVisualStyleBackColor = true;
            this.fromTextPaste.Click += new System.EventHandler(this.fromTextPaste_Click);

            //
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(6, 3);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(147, 17);
            this.label3.TabIndex = 39;
            this.label3.Text = "Put Image Data in Box";

            //
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label8.Location = new System.Drawing.Point(173, 248);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(21, 21);
            this.label8.TabIndex = 81;
            this.label8.Text = "×";

            //
            // fromTextData
            // 
            this.fromTextData.Font = new System.Drawing.Font("Consolas", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.fromTextData.Location = new System.Drawing.Point(12, 123);
            this.fromTextData.Multiline = true;
            this.fromTextData.Name = "fromTextData";
            this.fromTextData.Size = new System.Drawing.Size(253, 87);
            this.fromTextData.TabIndex = 36;
            this.fromTextData.WordWrap = false;
            this.fromTextData.TextChanged += new System.EventHandler(this.fromTextData_TextChanged);
            this.fromTextData.KeyDown += new KeyEventHandler(this.fromTextData_KeyDown);

            //
            // fromTextIndependentAxis
            // 
            this.fromTextIndependentAxis.AutoSize = true;
            this.fromTextIndependentAxis.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.fromTextIndependentAxis.Location = new System.Drawing.Point(130, 248);
            this.fromTextIndependentAxis.Name = "fromTextIndependentAxis";
            this.fromTextIndependentAxis.Size = new System.Drawing.Size(37, 21);
            this.fromTextIndependentAxis.TabIndex = 80;
            this.fromTextIndependentAxis.Text = "000";

            //
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(3, 248);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(121, 21);
            this.label2.TabIndex = 79;
            this.label2.Text = "Set Image Size";

            //
            // fromTextDependentAxis
            // 
            this.fromTextDependentAxis.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.fromTextDependentAxis.FormattingEnabled = true;
            this.fromTextDependentAxis.Items.AddRange(new object[] {
            "8",
            "16",
            "24",
            "32",
            "40",
            "48",
            "56",
            "64",
            "72",
            "80",
            "88",
            "96",
            "104",
            "112",
            "120",
            "128"});
            this.fromTextDependentAxis.Location = new System.Drawing.Point(200, 248);
            this.fromTextDependentAxis.Name = "fromTextDependentAxis";
            this.fromTextDependentAxis.Size = new System.Drawing.Size(40, 21);
            this.fromTextDependentAxis.TabIndex = 78;
            this.fromTextDependentAxis.SelectedIndexChanged += new System.EventHandler(this.fromTextDependentAxis_SelectedIndexChanged);

            //
            // fromTextImage
            // 
            this.fromTextImage.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
                        | System.Windows.Forms.AnchorStyles.Left) 
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.fromTextImage.BackColor = System.Drawing.SystemColors.AppWorkspace;
            this.fromTextImage.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.fromTextImage.Location = new System.Drawing.Point(4, 290);
            this.fromTextImage.Name = "fromTextImage";
            this.fromTextImage.Size = new System.Drawing.Size(256, 128);
            this.fromTextImage.TabIndex = 77;
            this.fromTextImage.TabStop = false;

            //
            // fromTextSave
            // 
            this.fromTextSave.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.fromTextSave.Location = new System.Drawing.Point(269, 290);
            this.fromTextSave.Name = "fromTextSave";
            this.fromTextSave.Size = new System.Drawing.Size(90, 128);
            this.fromTextSave.TabIndex = 76;
            this.fromTextSave.Text = "Save Image";
            this.fromTextSave.UseVisualStyleBackColor = true;
            this.fromTextSave.Click += new System.EventHandler(this.fromTextSave_Click);

            //
            // fromTextInvert
            // 
            this.fromTextInvert.AutoSize = true;
            this.fromTextInvert.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.fromTextInvert.Location = new System.Drawing.Point(268, 216);
            this.fromTextInvert.Name = "fromTextInvert";
            this.fromTextInvert.Size = new System.Drawing.Size(99, 19);
            this.fromTextInvert.TabIndex = 35;
            this.fromTextInvert.Text = "Invert Image";
            this.fromTextInvert.UseVisualStyleBackColor = true;
            this.fromTextInvert.CheckedChanged += new System.EventHandler(this.fromTextInvert_CheckedChanged);

            //
            // fromTextBrowse
            // 
            this.fromTextBrowse.Location = new System.Drawing.Point(269, 123);
            this.fromTextBrowse.Name = "fromTextBrowse";
            this.fromTextBrowse.Size = new System.Drawing.Size(93, 22);
            this.fromTextBrowse.TabIndex = 34;
            this.fromTextBrowse.Text = "Load From File";
            this.fromTextBrowse.UseVisualStyleBackColor = true;
            this.fromTextBrowse.Click += new System.EventHandler(this.fromTextBrowse_Click);

            //
            // BitmapImageTool
            // 
            this.AllowDrop = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(397, 473);
            this.Controls.Add(this.tabs);
            this.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Name = "BitmapImageTool";
            this.Text = "Bitmap Image Tool for GU-U100";
            this.KeyDown += new KeyEventHandler(this.BitmapImageTool_KeyDown);
            this.tabs.ResumeLayout(false);
            this.toTextPage.ResumeLayout(false);
            this.toTextPage.PerformLayout();
            this.toTextMulti.ResumeLayout(false);
            this.toTextMulti.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.toTextImage)).EndInit();
            this.fromTextPage.ResumeLayout(false);
            this.fromTextPage.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.fromTextImage)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private TabControl tabs;
        private TabPage toTextPage;
        private TabPage fromTextPage;
        private Button toTextCopy;
        private Button toTextBrowse;
        private PictureBox toTextImage;
        private CheckBox toTextInvert;
        private Button toTextSaveData;
        private TextBox fromTextData;
        private CheckBox fromTextInvert;
        private Button fromTextBrowse;
        private Label label3;
        private PictureBox fromTextImage;
        private Button fromTextSave;
        private ComboBox fromTextDependentAxis;
        private Label label2;
        private Label label8;
        private Label fromTextIndependentAxis;
        private Button fromTextPaste;
        private Label label7;
        private Label label1;
        private Label label4;
        private TextBox toTextOut;
        private Label label5;
        private Label label6;
        private Label label9;
        private Label fromTextWarning;
        private Button toTextProject;
        private Label label11;
        private CheckBox toTextVertical;
        private CheckBox fromTextVertical;
        private GroupBox toTextMulti;
        private RadioButton toTextIndexedArrays;
        private RadioButton toTextSeparateArrays;
        private RadioButton toTextOneArray;
    }
}
