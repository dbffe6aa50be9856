/*
 * Runs an ElGamal encrypt and decrypt test form over one Class_ElGamal engine, eg, whose key
 * values are shown and edited as text boxes. Generating a keypair asks eg for p, x, g, y, k and a,
 * copies them into the Private Key and Public Key groups, then reads them back as int so eg can
 * confirm they fit together. START takes its path from optEGEnDe, which the radio buttons set.
 * Encryption reads p, g, y and k from the public side, and decryption reads p, x and a from the
 * private side. Each passes the input text and these ints to eg.
 */
using System;
using System.Windows.Forms;

namespace SuperCryptEX
{
    public partial class ElGamalForm : Form
    {
        /// <summary>
        /// Selects what START does. Encrypt is 0 and Decrypt is 1, and the field below starts at
        /// Encrypt to match the radio button the designer checks.
        /// </summary>
        enum Options
        {
            Encrypt = 0,
            Decrypt
        }

        /// <summary>
        /// One engine serves the form's whole lifetime, and its var_ fields hold the last generated
        /// key until General_ClearVariables runs.
        /// </summary>
        Class_ElGamal eg = new Class_ElGamal();
        Options optEGEnDe = Options.Encrypt;

        public ElGamalForm()
        {
            InitializeComponent();
            // The output box is disabled so results cannot be typed over, but the Copy button
            // still reads its Text.
            text_egtest_output.Enabled = false;
        }

        /// <summary>
        /// Returns true only when the four values the encrypt path parses are all non-empty, and k
        /// counts here because encryption reads it from its box. Only emptiness is checked, so text
        /// such as "abc" passes here and fails later in int.Parse.
        /// </summary>
        private bool eg_checkPublicKey()
        {
            if ((text_egtest_p2.Text != string.Empty)
                && (text_egtest_g.Text != string.Empty)
                && (text_egtest_y.Text != string.Empty)
                && (text_egtest_k.Text != string.Empty))
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// Decryption needs a as well as p and x, and a is generated alongside k, so a keypair
        /// generated on this form fills all three.
        /// </summary>
        private bool eg_checkPrivateKey()
        {
            if ((text_egtest_p1.Text != string.Empty)
                && (text_egtest_x.Text != string.Empty)
                && (text_egtest_a.Text != string.Empty))
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        private void eg_resetFields()
        {
            // The chained assignment empties every listed box, input and output included, but
            // leaves eg untouched.
            text_egtest_input.Text = text_egtest_output.Text = text_egtest_p1.Text = text_egtest_p2.Text = text_egtest_x.Text = text_egtest_g.Text = text_egtest_y.Text = text_egtest_k.Text = text_egtest_a.Text = string.Empty;
        }

        private void button_egtest_generate_keypair_Click(object sender, EventArgs e)
        {
            // Boxes and engine are both cleared first, so nothing from a previous key survives a
            // new generation.
            eg_resetFields();

            //Clear previously created numbers
            eg.General_ClearVariables();

            // Generate random key
            eg.Go_GenerateRandomKey();
            // The same p goes to both groups so the two sides start out consistent. After that,
            // each box can be edited on its own.
            text_egtest_p1.Text = eg.var_p.ToString();
            text_egtest_p2.Text = eg.var_p.ToString();
            text_egtest_x.Text = eg.var_x.ToString();
            text_egtest_g.Text = eg.var_g.ToString();
            text_egtest_y.Text = eg.var_y.ToString();
            text_egtest_k.Text = eg.var_k.ToString();
            text_egtest_a.Text = eg.var_a.ToString();

            // Check validity of the keys
            if (!eg.General_CheckKeyValidity(Convert.ToInt32(text_egtest_p1.Text), Convert.ToInt32(text_egtest_x.Text), Convert.ToInt32(text_egtest_g.Text), Convert.ToInt32(text_egtest_y.Text), Convert.ToInt32(text_egtest_k.Text), Convert.ToInt32(text_egtest_a.Text)))
            {
                // Validation failed on the values read back from the boxes, so boxes and engine
                // are wiped before the error is shown, and no partial key stays on screen.
                eg_resetFields();
                eg.General_ClearVariables();

                MessageBox.Show("Parameters Not Valid, Re-Check All Parameters!", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            //Reset button text
            button_egtest_generate_keypair.Text = "Generate New Keypair";
        }

        private void radio_egtest_encrypt_CheckedChanged(object sender, EventArgs e)
        {
            // Switching mode drops the engine's stored variables but keeps the boxes, so the shown
            // key stays available for the other direction.
            eg.General_ClearVariables();
            optEGEnDe = Options.Encrypt;
        }

        private void radio_egtest_decrypt_CheckedChanged(object sender, EventArgs e)
        {
            eg.General_ClearVariables();
            optEGEnDe = Options.Decrypt;
        }

        private void button_egtest_start_Click(object sender, EventArgs e)
        {
            // The branch is chosen from optEGEnDe, not by reading the radio buttons directly.
            if (optEGEnDe == Options.Encrypt)
            {
                if (!eg_checkPublicKey())
                {
                    MessageBox.Show("Please Enter All Public Key Parameters!", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                else
                {
                    if (text_egtest_input.Text == string.Empty)
                    {
                        MessageBox.Show("Please Enter Some Text to be Encrypted!", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                    else
                    {
                        // Output is cleared before the try, so an exception leaves it empty rather
                        // than showing the previous result.
                        text_egtest_output.Text = string.Empty;

                        // eg_checkPublicKey only rules out empty fields, so a hand-typed key that
                        // int.Parse or the engine refuses is shown in the box below.
                        try
                        {
                            int p = int.Parse(text_egtest_p2.Text);
                            int g = int.Parse(text_egtest_g.Text);
                            int y = int.Parse(text_egtest_y.Text);
                            int k = int.Parse(text_egtest_k.Text);
                            // The ciphertext string is echoed to the console as well as written to
                            // the output box.
                            string hasil = eg.Go_Encrypt(text_egtest_input.Text, p, g, y, k);
                            Console.WriteLine("Encrypted Text : " + hasil);
                            text_egtest_output.Text = hasil;
                        }
                        catch (Exception ex)
                        {
                            MessageBox.Show(ex.ToString());
                        }
                    }
                }
            }
            else
            {
                if (!eg_checkPrivateKey())
                {
                    MessageBox.Show("Please Enter All Private Key Parameters!", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                else
                {
                    if (text_egtest_input.Text == string.Empty)
                    {
                        MessageBox.Show("Please Enter Some Text to be Decrypted!", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                    else
                    {
                        text_egtest_output.Text = string.Empty;

                        // As with encryption, only emptiness was checked, so a malformed p, x or a
                        // is read inside the try below.
                        try
                        {
                            int p = int.Parse(text_egtest_p1.Text);
                            int x = int.Parse(text_egtest_x.Text);
                            int a = int.Parse(text_egtest_a.Text);
                            // The input text goes to Go_Decrypt unchanged, together with p, x and
                            // a.
                            text_egtest_output.Text = eg.Go_Decrypt(text_egtest_input.Text, p, x, a);
                        }
                        catch (Exception ex)
                        {
                            MessageBox.Show(ex.ToString());
                        }

                    }
                }
            }
        }

        private void button_egtest_reset_Click(object sender, EventArgs e)
        {
            // Only the text boxes are cleared, and eg keeps its values until the next generate or
            // mode switch.
            eg_resetFields();
        }

        private void button_egtest_copy_Click(object sender, EventArgs e)
        {
            try
            {
                // Clipboard.SetText rejects empty text, so copying before any result exists ends
                // in the catch below with the exception message.
                Clipboard.SetText(text_egtest_output.Text);
                MessageBox.Show("Result Copied to Clipboard!", "Success", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
    }
}
