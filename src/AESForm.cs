/*
 * Shows a Windows Forms dialog that encrypts or decrypts a whole file in 16-byte blocks, keyed by
 * the typed password. The browse and save handlers fill the input and output path boxes, the radio
 * handlers set the mode field and clear every box, and the start handler checks the boxes with
 * CheckParam before calling Encrypt or Decrypt. Both workers open the input, pick an output name
 * not already on disk, and run each block through a Class_AES built for it. Encrypt pads the data
 * PKCS#7-style and Decrypt strips that padding from the final block.
 */
using System;
using System.Data;
using System.IO;
using System.Diagnostics;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;

namespace SuperCryptEX
{
    public class AESForm : Form
    {
        /// <summary>
        /// One block of 16 bytes, so every output block and every encrypted file is a multiple of
        /// 16 bytes long.
        /// </summary>
        private const int BLOCK_SIZE = 16;
        /// <summary>
        /// 32 bytes is 256 bits, the size named by BlockSize.Bit_256 and the password box's
        /// MaxLength.
        /// </summary>
        private const int KEY_SIZE = 32;
        private string inputPath;
        private enum ErrorID { NullFilePath, NUllFileSave, NullPWD, OtherError, Success };
        /// <summary>
        /// Indexed by the ErrorID ordinal in GetErrorString, so its entries must keep the same
        /// order as the enum.
        /// </summary>
        private string[] ErrorString =
        {
            "No File Selected",
            "No File Saved",
            "No Password Input",
            "Other Error",
            "OK"
        };
        Class_General g = new Class_General();
        internal GroupBox group_aestest_options;
        internal Button button_aestest_start;
        internal RadioButton radio_aestest_decrypt;
        internal RadioButton radio_aestest_encrypt;
        internal GroupBox group_aestest_parameters;
        internal Label label_aestest_password;
        internal TextBox text_aestest_password;
        internal GroupBox group_aestest_browse;
        internal Button button_aestest_save;
        internal TextBox text_aestest_input;
        internal TextBox text_aestest_output;
        internal Button button_aestest_browse;
        private enum Options { Encrypt, Decrypt };
        private Options optAESEnDe = Options.Encrypt;
        private IContainer components = null;

        public AESForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Checks in a fixed order (input, output, password) and reports only the first empty box,
        /// so a form with all three empty gives NullFilePath.
        /// </summary>
        private ErrorID CheckParam()
        {
            if ("" == text_aestest_input.Text)
                return ErrorID.NullFilePath;

            if ("" == text_aestest_output.Text)
                return ErrorID.NUllFileSave;

            if ("" == text_aestest_password.Text)
                return ErrorID.NullPWD;

            return ErrorID.Success;
        }

        private string GetErrorString(ErrorID errorID)
        {
            int i = (int)errorID;
            return ErrorString[i];
        }

        /// <summary>
        /// Zeroes the first iLength bytes, so iLength must not exceed the array's length.
        /// </summary>
        private void AES_InitializeByte(byte[] pByte, int iLength)
        {
            int i = 0;
            for (i = 0; i < iLength; i++)
            {
                pByte[i] = 0x00;
            }
        }

        /// <summary>
        /// Returns false without touching disk for empty arguments or a missing input; exceptions
        /// from opening or reading the streams are not caught here and reach the caller.
        /// </summary>
        private bool Encrypt(string inputFile, string outputFile, string password)
        {
            if ("" == inputFile || "" == outputFile || "" == password)
            {
                return false;
            }

            if (false == g.fileIsExist(inputFile))
            {
                return false;
            }

            //remake outputfile name if file already has exist
            while (g.fileIsExist(outputFile))
            {
                outputFile = g.renameIfNameAlreadyExists(outputFile);
            }

            byte[] PlainBlock = new byte[BLOCK_SIZE];    //16 bytes
            byte[] EncryptedBlock = new byte[BLOCK_SIZE];//16 bytes
            byte[] KEY = new byte[KEY_SIZE];
            // The 32-byte array is replaced, so the key has one byte per password character, at
            // most 32 because of the text box limit.
            KEY = System.Text.Encoding.ASCII.GetBytes(password);

            using FileStream ifs = new FileStream(inputFile, FileMode.Open);
            ifs.Seek(0, SeekOrigin.Begin);
            using FileStream ofs = new FileStream(outputFile, FileMode.Append);

            long filesize = ifs.Length;
            long target = ifs.Position;

            // One block more than the whole blocks: PKCS#7 fills the gap with its length
            while (target <= filesize)
            {
                //Read BLOCK
                AES_InitializeByte(PlainBlock, BLOCK_SIZE);
                long nRead = ifs.Read(PlainBlock, 0, BLOCK_SIZE);
                // A full read gives Position, and a short read pushes target 16 - nRead past it.
                // For a 20-byte file: reads of 16 then 4 give targets 16 and 32, so the loop stops
                // after two blocks. For a 32-byte file a third, empty read pads a whole block of
                // 16s, and an empty file yields one such block.
                target = ifs.Position + BLOCK_SIZE - nRead;
                for (long i = nRead; i < BLOCK_SIZE; i++)
                    PlainBlock[i] = (byte)(BLOCK_SIZE - nRead);

                // A new object is built for every block from the same key and sizes, so nothing
                // held by the object carries from one block to the next.
                Class_AES AES = new Class_AES(BlockSize.Bit_256, KEY, BlockSize.Bit_128);

                //Enc Block
                AES_InitializeByte(EncryptedBlock, BLOCK_SIZE);
                AES.Go_Encrypt(PlainBlock, EncryptedBlock);

                //Write BLOCK
                ofs.Write(EncryptedBlock, 0, BLOCK_SIZE);
            }
            ofs.Close();
            ifs.Close();

            return true;
        }

        /// <summary>
        /// Returns false for empty arguments, a path without ".aes" anywhere in it, or a missing
        /// input; stream errors are not caught here.
        /// </summary>
        private bool Decrypt(string inputFile, string outputFile, string password)
        {
            if ("" == inputFile || "" == outputFile || "" == password)
            {
                return false;
            }

            // LastIndexOf finds ".aes" anywhere in the path, so the text only has to appear and
            // need not be the final extension.
            if (0 > inputFile.LastIndexOf(".aes"))
            {
                return false;
            }

            if (false == g.fileIsExist(inputFile))
            {
                return false;
            }

            //remake outputfile name if file already has exist
            while (g.fileIsExist(outputFile))
            {
                outputFile = g.renameIfNameAlreadyExists(outputFile);
            }

            byte[] EncryptedBlock = new byte[BLOCK_SIZE];
            byte[] PlainBlock = new byte[BLOCK_SIZE];
            byte[] KEY = new byte[KEY_SIZE];
            KEY = System.Text.Encoding.ASCII.GetBytes(password);

            using FileStream fsIn = new FileStream(inputFile, FileMode.Open);
            fsIn.Seek(0, SeekOrigin.Begin);
            using FileStream fsOut = new FileStream(outputFile, FileMode.Append);

            long filesize = fsIn.Length;
            long target = fsIn.Position;

            while (target < filesize)
            {
                //Read BLOCK
                AES_InitializeByte(EncryptedBlock, BLOCK_SIZE);
                long nRead = fsIn.Read(EncryptedBlock, 0, BLOCK_SIZE);
                // Guards against an empty read so a zero-length block is never decrypted or
                // written.
                if (0 >= nRead)
                    break;
                target = fsIn.Position;

                Class_AES AES = new Class_AES(BlockSize.Bit_256, KEY, BlockSize.Bit_128);

                //Dec Block
                AES_InitializeByte(PlainBlock, BLOCK_SIZE);
                AES.Go_Decrypt(EncryptedBlock, PlainBlock);

                //Write BLOCK, less the padding that ends the last one
                int nWrite = BLOCK_SIZE;
                // Only the block that reaches the end of the file is trimmed, and only when its
                // last byte is at most 16. A final block ending in twelve 0x0C bytes writes 4
                // bytes, one ending in 16 writes none, and a last byte above 16 leaves the whole
                // block written.
                if (target >= filesize && BLOCK_SIZE >= PlainBlock[BLOCK_SIZE - 1])
                    nWrite -= PlainBlock[BLOCK_SIZE - 1];
                fsOut.Write(PlainBlock, 0, nWrite);
            }
            fsOut.Close();
            fsIn.Close();
            return true;
        }

        private void button_aestest_browse_Click(object sender, EventArgs e)
        {
            OpenFileDialog dlg = new OpenFileDialog();
            dlg.Title = "SuperCryptEX - Browse File";

            if (optAESEnDe == Options.Encrypt)
            {
                dlg.Filter = "All File|*.*";
                if (dlg.ShowDialog() == DialogResult.OK)
                {
                    inputPath = dlg.FileName;
                    text_aestest_input.Text = inputPath;
                    text_aestest_output.Text = inputPath + ".aes";
                    FileInfo f = new FileInfo(inputPath);
                    // Converts bytes to KB, so the 10240 limit is 10 MB. A 20480 KB file shows an
                    // expected time of Math.Truncate(20480 × 0.0004) = 8 s; the dialog only warns
                    // and the path is still kept.
                    double size = f.Length / Math.Pow(1024, 1);
                    if (size > 10240)
                    {
                        MessageBox.Show("The File That You Choose is Too Large and It will Take a Long Time to Process! (This is Just a Warning)"
                            + "\nFile Size : " + String.Format("{0:n}", size) + " KB"
                            + "\n(Expected Time : " + Math.Truncate(size * 0.0004) + "s)", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                }
            }
            else
            {
                dlg.Filter = "AES File|*.aes";
                if (DialogResult.OK == dlg.ShowDialog())
                {
                    inputPath = dlg.FileName;
                    string inFile = inputPath;
                    text_aestest_input.Text = inFile;
                    // Drops everything from the last dot, so "a.txt.aes" proposes "a.txt" as the
                    // output.
                    int iPoint = inFile.LastIndexOf(".");
                    string outFile = inFile.Substring(0, iPoint);
                    text_aestest_output.Text = outFile;
                }
            }
        }

        private void button_aestest_save_Click(object sender, EventArgs e)
        {
            SaveFileDialog dlg = new SaveFileDialog();
            dlg.Title = "SuperCryptEX - Save To";

            if (optAESEnDe == Options.Encrypt)
            {
                dlg.Filter = "AES File|*.aes";
            }
            else
            {
                dlg.Filter = "All File|*.*";
            }

            DialogResult result = dlg.ShowDialog();
            string inputText = dlg.FileName;

            // The output box changes only when a name was chosen and the dialog returned OK; a
            // cancel leaves the earlier path.
            if ("" != inputText)
            {
                if (DialogResult.OK == result)
                {
                    text_aestest_output.Text = inputText;
                }
            }
        }

        /// <summary>
        /// Runs whenever Checked changes on this button, and clears all three boxes and inputPath
        /// before setting the mode, so a path chosen under one mode never carries into the other.
        /// </summary>
        private void radio_aestest_encrypt_CheckedChanged(object sender, EventArgs e)
        {
            text_aestest_input.Text = inputPath = text_aestest_output.Text = text_aestest_password.Text = "";
            optAESEnDe = Options.Encrypt;
        }

        private void radio_aestest_decrypt_CheckedChanged(object sender, EventArgs e)
        {
            text_aestest_input.Text = inputPath = text_aestest_output.Text = text_aestest_password.Text = "";
            optAESEnDe = Options.Decrypt;
        }

        private void button_aestest_start_Click(object sender, EventArgs e)
        {
            // Validation must succeed before any file work, so Encrypt and Decrypt only see
            // non-empty boxes from here.
            ErrorID m_errorID;
            m_errorID = CheckParam();
            if (ErrorID.Success != m_errorID)
            {
                string sErrorMsg = GetErrorString(m_errorID);
                MessageBox.Show(sErrorMsg, "SuperCryptEX");
                return;
            }

            string inputFile = text_aestest_input.Text;
            string outputFile = text_aestest_output.Text;
            string password = text_aestest_password.Text;

            if (optAESEnDe == Options.Encrypt)
            {
                bool ret = Encrypt(inputFile, outputFile, password);
                if (ret == false)
                    MessageBox.Show("Encrypt Fail!", "SuperCryptEX");
                else
                    MessageBox.Show("Encrypt Success!", "SuperCryptEX");
            }
            else
            {
                bool ret = Decrypt(inputFile, outputFile, password);
                if (ret == false)
                    MessageBox.Show("Decrypt Fail!", "SuperCryptEX");
                else
                    MessageBox.Show("Decrypt Success!", "SuperCryptEX");
            }
        }

        /// <summary>
        ///  Visual Studio Generated Code
        /// </summary>

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The encrypt button is set Checked before its handler is attached, so building the form
        /// does not run the clearing handler, and the starting check matches optAESEnDe's default
        /// of Encrypt.
        /// </summary>
        private void InitializeComponent()
        {
            group_aestest_options = new System.Windows.Forms.GroupBox();
            button_aestest_start = new System.Windows.Forms.Button();
            radio_aestest_decrypt = new System.Windows.Forms.RadioButton();
            radio_aestest_encrypt = new System.Windows.Forms.RadioButton();
            group_aestest_parameters = new System.Windows.Forms.GroupBox();
            label_aestest_password = new System.Windows.Forms.Label();
            text_aestest_password = new System.Windows.Forms.TextBox();
            group_aestest_browse = new System.Windows.Forms.GroupBox();
            button_aestest_save = new System.Windows.Forms.Button();
            text_aestest_input = new System.Windows.Forms.TextBox();
            text_aestest_output = new System.Windows.Forms.TextBox();
            button_aestest_browse = new System.Windows.Forms.Button();
            group_aestest_options.SuspendLayout();
            group_aestest_parameters.SuspendLayout();
            group_aestest_browse.SuspendLayout();
            SuspendLayout();
            // 
            // group_aestest_options
            // 
            group_aestest_options.Controls.Add(button_aestest_start);
            group_aestest_options.Controls.Add(radio_aestest_decrypt);
            group_aestest_options.Controls.Add(radio_aestest_encrypt);
            group_aestest_options.Location = new System.Drawing.Point(12, 212);
            group_aestest_options.Name = "group_aestest_options";
            group_aestest_options.Size = new System.Drawing.Size(778, 122);
            group_aestest_options.TabIndex = 10;
            group_aestest_options.TabStop = false;
            group_aestest_options.Text = "Options";
            // 
            // button_aestest_start
            // 
            button_aestest_start.Location = new System.Drawing.Point(587, 32);
            button_aestest_start.Name = "button_aestest_start";
            button_aestest_start.Size = new System.Drawing.Size(183, 67);
            button_aestest_start.TabIndex = 4;
            button_aestest_start.Text = "START";
            button_aestest_start.UseVisualStyleBackColor = true;
            button_aestest_start.Click += button_aestest_start_Click;
            // 
            // radio_aestest_decrypt
            // 
            radio_aestest_decrypt.AutoSize = true;
            radio_aestest_decrypt.Location = new System.Drawing.Point(6, 56);
            radio_aestest_decrypt.Name = "radio_aestest_decrypt";
            radio_aestest_decrypt.Size = new System.Drawing.Size(109, 24);
            radio_aestest_decrypt.TabIndex = 1;
            radio_aestest_decrypt.TabStop = true;
            radio_aestest_decrypt.Text = "Decrypt File";
            radio_aestest_decrypt.UseVisualStyleBackColor = true;
            radio_aestest_decrypt.CheckedChanged += radio_aestest_decrypt_CheckedChanged;
            // 
            // radio_aestest_encrypt
            // 
            radio_aestest_encrypt.AutoSize = true;
            radio_aestest_encrypt.Checked = true;
            radio_aestest_encrypt.Location = new System.Drawing.Point(6, 26);
            radio_aestest_encrypt.Name = "radio_aestest_encrypt";
            radio_aestest_encrypt.Size = new System.Drawing.Size(106, 24);
            radio_aestest_encrypt.TabIndex = 0;
            radio_aestest_encrypt.TabStop = true;
            radio_aestest_encrypt.Text = "Encrypt File";
            radio_aestest_encrypt.UseVisualStyleBackColor = true;
            radio_aestest_encrypt.CheckedChanged += radio_aestest_encrypt_CheckedChanged;
            // 
            // group_aestest_parameters
            // 
            group_aestest_parameters.Controls.Add(label_aestest_password);
            group_aestest_parameters.Controls.Add(text_aestest_password);
            group_aestest_parameters.Location = new System.Drawing.Point(12, 118);
            group_aestest_parameters.Name = "group_aestest_parameters";
            group_aestest_parameters.Size = new System.Drawing.Size(778, 88);
            group_aestest_parameters.TabIndex = 9;
            group_aestest_parameters.TabStop = false;
            group_aestest_parameters.Text = "Parameters";
            // 
            // label_aestest_password
            // 
            label_aestest_password.AutoSize = true;
            label_aestest_password.Location = new System.Drawing.Point(6, 23);
            label_aestest_password.Name = "label_aestest_password";
            label_aestest_password.Size = new System.Drawing.Size(115, 20);
            label_aestest_password.TabIndex = 5;
            label_aestest_password.Text = "Enter Password :";
            // 
            // text_aestest_password
            // 
            text_aestest_password.Location = new System.Drawing.Point(6, 46);
            text_aestest_password.MaxLength = 32;
            text_aestest_password.Name = "text_aestest_password";
            text_aestest_password.PasswordChar = '*';
            text_aestest_password.Size = new System.Drawing.Size(764, 27);
            text_aestest_password.TabIndex = 4;
            // 
            // group_aestest_browse
            // 
            group_aestest_browse.Controls.Add(button_aestest_save);
            group_aestest_browse.Controls.Add(text_aestest_input);
            group_aestest_browse.Controls.Add(text_aestest_output);
            group_aestest_browse.Controls.Add(button_aestest_browse);
            group_aestest_browse.Location = new System.Drawing.Point(11, 12);
            group_aestest_browse.Name = "group_aestest_browse";
            group_aestest_browse.Size = new System.Drawing.Size(778, 100);
            group_aestest_browse.TabIndex = 8;
            group_aestest_browse.TabStop = false;
            group_aestest_browse.Text = "Browse File";
            // 
            // button_aestest_save
            // 
            button_aestest_save.Location = new System.Drawing.Point(587, 59);
            button_aestest_save.Name = "button_aestest_save";
            button_aestest_save.Size = new System.Drawing.Size(183, 29);
            button_aestest_save.TabIndex = 3;
            button_aestest_save.Text = "Save To";
            button_aestest_save.UseVisualStyleBackColor = true;
            button_aestest_save.Click += button_aestest_save_Click;
            // 
            // text_aestest_input
            // 
            text_aestest_input.Location = new System.Drawing.Point(6, 27);
            text_aestest_input.Name = "text_aestest_input";
            text_aestest_input.Size = new System.Drawing.Size(575, 27);
            text_aestest_input.TabIndex = 0;
            // 
            // text_aestest_output
            // 
            text_aestest_output.Location = new System.Drawing.Point(6, 60);
            text_aestest_output.Name = "text_aestest_output";
            text_aestest_output.Size = new System.Drawing.Size(575, 27);
            text_aestest_output.TabIndex = 1;
            // 
            // button_aestest_browse
            // 
            button_aestest_browse.Location = new System.Drawing.Point(587, 26);
            button_aestest_browse.Name = "button_aestest_browse";
            button_aestest_browse.Size = new System.Drawing.Size(183, 29);
            button_aestest_browse.TabIndex = 2;
            button_aestest_browse.Text = "Open File";
            button_aestest_browse.UseVisualStyleBackColor = true;
            button_aestest_browse.Click += button_aestest_browse_Click;
            // 
            // AESForm
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(8F, 20F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(802, 346);
            Controls.Add(group_aestest_options);
            Controls.Add(group_aestest_parameters);
            Controls.Add(group_aestest_browse);
            Name = "AESForm";
            Text = "Algorithm Test - AES";
            group_aestest_options.ResumeLayout(false);
            group_aestest_options.PerformLayout();
            group_aestest_parameters.ResumeLayout(false);
            group_aestest_parameters.PerformLayout();
            group_aestest_browse.ResumeLayout(false);
            group_aestest_browse.PerformLayout();
            ResumeLayout(false);
        }
    }
}
