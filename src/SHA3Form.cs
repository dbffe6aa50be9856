/*
 * Lets the user pick a file, hashes it with the 512-bit SHA3 routine and shows the result as hex
 * text. The browse handler stores the chosen path in inputPath and warns about large files. Get
 * Hash reads only that stored path, so a file must be browsed first. Reset clears both text boxes
 * and the stored path.
 */
using System;
using System.IO;
using System.Windows.Forms;

namespace SuperCryptEX
{
    // The Only Purpose of This Window is to Make a SHA3 Test
    public partial class SHA3Form : Form
    {
        //Private Var
        private string inputPath;
        /// <summary>
        /// Every hash this form computes uses this one fixed size.
        /// </summary>
        private const BlockSize SHA3BlockSize = BlockSize.Bit_512;

        private Class_General g = new Class_General();
        public SHA3Form()
        {
            InitializeComponent();
        }
        
        //Specific SHA3 Hash
        private HEX SHA3_Hash(FileStream fs)
        {
            return Class_SHA3.SHA3(fs, SHA3BlockSize);
        }

        //Reset All Fields
        private void sha_resetFields()
        {
            // The chained assignment also empties inputPath, so the next Get Hash no longer uses
            // the earlier file.
            text_shatest_hash_result.Text = text_shatest_input.Text =inputPath = String.Empty;
        }
        private void button_get_hash_Click(object sender, EventArgs e)
        {
            if (this.g.fileIsExist(this.inputPath))
            {
                try
                {
                    using (FileStream file = File.OpenRead(this.inputPath))
                    {
                        // The using block closes the file even when hashing throws. Any exception
                        // ends up in the message box below.
                        text_shatest_hash_result.Text = (string)SHA3_Hash(file);
                    }
                }
                catch (Exception exception)
                {
                    MessageBox.Show(exception.Message, "Error!", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                }
            }
            else
            {
                MessageBox.Show("The File Does Not Exist!", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }

        }

        private void button_shatest_browse_Click(object sender, EventArgs e)
        {
            OpenFileDialog ofd = new OpenFileDialog
            {
                Title = "SuperCryptEX - Browse File",
                Filter = "All File|*.*"
            };

            if (ofd.ShowDialog() == DialogResult.OK)
            {
                this.inputPath = ofd.FileName;
                text_shatest_input.Text = this.inputPath;
                FileInfo info = new FileInfo(this.inputPath);
                // Bytes divided by 1024 gives kilobytes.
                double len = info.Length / Math.Pow(1024, 1);
                // The threshold is 10240 KB. For example, a 20480 KB file gets an estimate of
                // Math.Truncate(8.192), which is 8 seconds. This is only a warning, and the
                // selection is kept.
                if (len > 1024 * 10)
                {
                    MessageBox.Show("The File That You Choose is Too Large and It will Take a Long Time to Process! (This is Just a Warning)\nFile Size : " + String.Format("{0:n}", len) + " KB\n(Expected Time : " + Math.Truncate(len * 0.0004) + "s)", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                }
            }
        }

        private void button_shatest_reset_Click(object sender, EventArgs e)
        {
            sha_resetFields();
        }
    }
}
